/*
 * Collects the settings for booking one product (mit) for one participant (teil), shows the
 * resulting price, and performs the booking when it is confirmed. fillForm loads the product's
 * prices, tax rates, one-time amount, extra costs and the payment methods the orderer may use,
 * then calls fillRabatt and calculatePreis. calculatePreis runs again whenever the fixed discount,
 * the reduced price or the one-time amount changes, and rebuilds the VAT table, the end amounts
 * and the price text. The OK handler checks the payment method and any voucher code, decides
 * whether a payment flow is booked, books singly or for many participants, and marks the ticked
 * discount cards as used. State shared between these steps includes mit, teil, BestellerID, pList,
 * selectedZahlart, dtEinzelpreise, dtUmsatzsteuer and OriginalPreis.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.classes;
using MITETOR.helperForms;
using Datenbank.DBAL;
using MITETOR.ParticipantsExtensions;
using KursOrganizer;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using System.Linq;
using static K3Daten.tblMitgliedschaft;

namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : XtraForm
    {
        /// <summary>
        /// Rebuilds every product-dependent field for the given start date and payment method text.
        /// It ends with fillRabatt and then calculatePreis, so the shown amounts match the freshly
        /// loaded values.
        /// </summary>
        private void fillForm(DateTime start, string zahlArt)
        {
            // The extra-cost list and the VAT table are emptied first, so nothing from a
            // previously chosen product stays behind.
            dtEinzelpreise = new K3Daten.AdditionalPricesPerProducts();
            chkEinzelpreise.Items.Clear();
            dtUmsatzsteuer.Rows.Clear();
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();

            // Without an external orderer the participant pays for himself. A null orderer also
            // falls back to the participant, because the bank and account checks below read
            // BestellerID.
            if (!this.boolNutzeExterneBestellerID) BestellerID = teil;
            if(BestellerID == null) BestellerID = teil;

            // Extra costs are listed only for products with price details. The preselection
            // setting decides each item's tick. AlwaysSelected ticks every item and NeverSelected
            // unticks every item, and both also set pn.Selected. hatDefaultAlsParameter keeps the
            // item's own Selected flag. If the setting holds any other value, no item is added.
            if (mit.usePreisDetails)
            {
                dtEinzelpreise = mit.GetAdditionalPricesPerProduct();
                chkEinzelpreise.Enabled = true;
                foreach (K3Daten.PreisDetailsOnTarifsAndProducts pn in dtEinzelpreise.PricesList)
                {
                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl ==
                        CProperties.tarifBuchungsDetailsOptionsAuswahl.AlwaysSelectedByDefault)
                    {
                        pn.Selected = true;
                        chkEinzelpreise.Items.Add(pn,
                            $"{pn.Description} - {getCurVal(pn.PreisBrutto)}",
                            CheckState.Checked, true);

                    }

                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.NeverSelectedbyDefault)
                    {
                        pn.Selected = false;
                        chkEinzelpreise.Items.Add(pn,
                            $"{pn.Description} - {getCurVal(pn.PreisBrutto)}", CheckState.Unchecked, true);
                    }
                    if (PropertiesKO.TarifBuchungBuchungsmaskeExtraKostenVorauswahl == CProperties.tarifBuchungsDetailsOptionsAuswahl.hatDefaultAlsParameter)
                    {
                        chkEinzelpreise.Items.Add(pn, $"{pn.Description} - {getCurVal(pn.PreisBrutto)}", pn.Selected ? CheckState.Checked : CheckState.Unchecked, true);
                    }
                }
            }


            // Three separate VAT rates are kept: one for the normal main price, one for the
            // reduced main price and one for the one-time amount. PreisBrutto,
            // PreisSockelBetragBrutto and calculatePreis each use the rate that matches their
            // amount.
            UmsatzSteuerSatz = mit.UmsatzsteuerWert;
            UmsatzSteuerSatzReduzierterHauptBetrag = mit.UmsatzsteuerWertReduzierterHauptBetrag;
            UmsatzSteuerSatzSonderBeitrag = mit.UmsatzsteuerWertSonderbeitrag;

            PreisNetto = mit.BasePrice;
            PreisNettoReduzierterBetrag = mit.BasePriceReduziert;

            PreisSockelBetrag = mit.EinmalBetragNetto;
            PreisSockelBetragBeschreibung = mit.EinmalBetragText;

            // The one-time amount starts ticked when the product uses one. The block below may
            // then change the tick and the label.
            chkNutzeEinmalBetrag.Checked = mit.nutzeSonderBeitrag;
            chkReduzierterSonderpreis.Checked = false;
            chkNutzeEinmalBetrag.Text = "Einmal- | Sonderbetrag";

            if (mit.nutzeSonderBeitrag)
            {
                chkNutzeEinmalBetrag.Enabled = true;
                try
                {
                    // Counts the participant's valid bookings of this same product. A count above
                    // zero means the one-time amount has been paid before, so it starts unticked
                    // and the label shows how often it was used. A count of zero ticks it. If the
                    // count fails, the message goes to the console and the checkbox keeps the tick
                    // and text set above.
                    int retVal = procHelper.countgetValideTarifeDesTeilnehmers(teil.TNID, mit.AutoIDMitgliedschaft);

                    if (retVal > 0)
                    {
                        chkNutzeEinmalBetrag.Checked = false;
                        chkNutzeEinmalBetrag.Text = retVal.ToString() + " x benutzter Einmal- | Sonderbetrag (" + mit.EinmalBetragText + ", von: " + getCurVal(PreisSockelBetragBrutto) + ")";
                    }
                    else
                    {
                        chkNutzeEinmalBetrag.Checked = true;
                        chkNutzeEinmalBetrag.Text = "Nutze Einmal- | Sonderbetrag (" + mit.EinmalBetragText + ", von: " + getCurVal(PreisSockelBetragBrutto) + ")";
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            else
            {
                chkNutzeEinmalBetrag.Enabled = false;
                chkNutzeEinmalBetrag.Checked = false;
            }

            // Only the orderer's accounts count here. The payment filter below uses this flag to
            // decide which methods can be offered.
            bool boolBankenvorhanden = false;

            if (BestellerID.TeilnehmerBank.Count > 0)
            {
                boolBankenvorhanden = true;
            }

            // A start date on today's date is replaced by DateTime.Today, which has no time part.
            // A product with a defined start date then overrides either value.
            if (start.Date != DateTime.Today) dateEdit1.DateTime = start;
            else dateEdit1.DateTime = DateTime.Today;

            if (this.mit != null)
                if (this.mit.DefienedStartDate.HasValue)
                    dateEdit1.DateTime = this.mit.DefienedStartDate.HasValue ? Convert.ToDateTime(this.mit.DefienedStartDate) : start;

            dateEdit1.Enabled = true;

            this.Text = mit.Description + " buchen für: " + teil.DisplayName;

            // A copy is taken so that changes to dtZahlart do not touch the table the product
            // returned.
            dtZahlart = mit.getPaymentMethodsSheetFromString().Copy();

            cboZahlart.Properties.Items.Clear();

            // A payment method fixed in BookingMethods.Zahlungsmethode is the only entry offered,
            // and the product's own list is then not loaded into pList.
            if (!string.IsNullOrEmpty(BookingMethods.Zahlungsmethode))
            {
                cboZahlart.Properties.Items.Add(BookingMethods.Zahlungsmethode);
            }
            else
            {
                pList = mit.getPaymentMethods(mit.paymentMethods);

                // Outside web bookings, a participant without a stored account gets only the
                // methods that need no account. A participant with an account gets only the
                // SEPA-based methods. Entries with an empty name are skipped, and errors on an
                // item are ignored so the next item is still tried.
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    // For web bookings, only the method that matches the web request is processed.
                    // That method is added to the combo, if no account is needed or one is
                    // stored, and then selected.
                    if (globaleWerte.Instance().setPaymentStatusFromWebBooking) // Custom setting from WEB - Request
                    {
                        if (globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens == pi.NameDesZahlverfahrens)
                        {
                            if (boolBankenvorhanden || !pi.KontoRequired) cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                            for (int i = 0; i < cboZahlart.Properties.Items.Count; i++)
                            {
                                string elem = cboZahlart.Properties.Items[i].ToString();
                                if (elem == globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens)
                                {
                                    cboZahlart.SelectedIndex = i;
                                }
                            }
                            selectedZahlart = pi;
                            // A method with an appointment group and more than one payment creates
                            // its payment dates right away and marks the booking as split into
                            // several bookings.
                            if (pi.TerminGroup.ToString() != "" & pi.anzahlZahlungen > 1)
                            {
                                createZahlungstermine();
                                MultipleBuchungen = true;
                            }
                            else
                            {
                                MultipleBuchungen = false;
                            }
                        }
                    }
                    else
                    {
                        if (!boolBankenvorhanden)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(pi.NameDesZahlverfahrens))
                                {
                                    if (!pi.KontoRequired) cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);

                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(pi.NameDesZahlverfahrens))
                                {
                                    if (pi.isSEPABased) cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);

                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            // An empty combo is disabled and shows a hint instead. simpleButton1_Click looks for
            // this hint text and refuses to book while it is shown.
            if (cboZahlart.Properties.Items.Count == 0)
            {
                cboZahlart.Enabled = false;

                cboZahlart.Properties.Items.Add("Bitte hinterlegen Sie Kontodaten!");
            }
            else
            {
                if (string.IsNullOrEmpty(BookingMethods.Zahlungsmethode)) cboZahlart.Text = zahlArt;
            }
            cboZahlart.SelectedIndex = 0;
            // fillRabatt resets the discount fields before calculatePreis reads them. Reversing
            // the two calls would compute the price with the old product's discount.
            fillRabatt();
            calculatePreis();
        }

        /// <summary>
        /// Fills the form for the product just chosen. With bisherigeAuswahlBehalten the start date
        /// and payment method chosen so far are kept, otherwise it starts today.
        /// </summary>
        private void fillForm(bool bisherigeAuswahlBehalten)
        {
            // Date and payment text are read here and passed as arguments, because the overload
            // clears and refills the combo before it uses the text.
            if (bisherigeAuswahlBehalten) fillForm(dateEdit1.DateTime, cboZahlart.Text);
            else fillForm(DateTime.Today, string.Empty);
        }

        /// <summary>
        /// Set by the cancellation: the remaining amounts are shown as the suggested value of the
        /// discount card booked here, and a card with a free amount starts with the one without
        /// extra costs.
        /// </summary>
        public bool nutzeRabattvorschlag { get; set; }
        /// <summary>
        /// Both remaining amounts appear in the suggestion label. Only the amount without extra
        /// costs is placed into spinRabattFix, for a discount card with a free amount.
        /// </summary>
        public decimal RestbetragMitExtrakosten { get; set; }
        public decimal RestbetragOhneExtrakosten { get; set; }

        /// <summary>
        /// The gross price of the product before discounts: the chosen net price (the reduced one
        /// while the special price is ticked) with VAT, the entered credit value of a payout
        /// tariff, or for a cancellation tariff in percent its share of the cancelled amount.
        /// </summary>
        public decimal PreisBrutto
        {
            get
            {
                // The cancellation case is checked first. For example, originalAmountForStorno 80
                // and StornoAmountInPercent 0.25 give 20.00. The factor is multiplied as it is
                // stored, not divided by 100.
                if (mit != null && mit.isStornoTarif && mit.isProcentualStornoTarif)
                    return Math.Round(originalAmountForStorno * mit.StornoAmountInPercent, 2);
                // An empty edit value converts to 0. Any product that is not a payout then falls
                // through to the normal price branches.
                decimal gutschrift = Convert.ToDecimal(txtCustomGutschriftsvalue.EditValue);
                if (mit != null && gutschrift > 0m && (mit.tarifDefinition == tarifArt.Auszahlungstarif || mit.tarifDefinition == tarifArt.Auszahlungswert))
                    return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(gutschrift, UmsatzSteuerSatz, PropertiesKO);
                // The reduced branch applies only while the box is ticked and a reduced net price
                // above zero exists. A ticked box with a zero reduced price still uses the normal
                // price.
                if (chkReduzierterSonderpreis.Checked && PreisNettoReduzierterBetrag > 0m)
                    return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(PreisNettoReduzierterBetrag, UmsatzSteuerSatzReduzierterHauptBetrag, PropertiesKO);
                return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(PreisNetto, UmsatzSteuerSatz, PropertiesKO);
            }
        }

        /// <summary>
        /// Gross value of the one-time amount, using the rate for special contributions. It is
        /// shown in the checkbox label and added to the total only while chkNutzeEinmalBetrag is
        /// ticked.
        /// </summary>
        public decimal PreisSockelBetragBrutto
        {
            get { return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(PreisSockelBetrag, UmsatzSteuerSatzSonderBeitrag, PropertiesKO); }
        }

        /// <summary>
        /// An amount in the currency of the region loadForm took from the culture, e.g. "12,50 €".
        /// </summary>
        private string getCurVal(decimal betrag)
        {
            // The culture's number format is cloned because the current culture's format may be
            // read-only. The currency symbol can only be changed on a writable copy.
            System.Globalization.NumberFormatInfo format = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
            // The form's own region info is used if it is set. Otherwise the region held by
            // BookingMethods is used.
            format.CurrencySymbol = (ri ?? BookingMethods.ri).CurrencySymbol;
            return betrag.ToString("C", format);
        }

        /// <summary>
        /// Sets the discount fields for the chosen product: a discountable product takes a fixed
        /// amount (setting NutzeFestBetragRabatt) or a percentage; a discount card with a free
        /// amount takes its value in spinRabattFix.
        /// </summary>
        private void fillRabatt()
        {
            // The fixed-amount setting decides which editor can be used. With the setting on, the
            // fixed-amount box is ticked and enabled and the percent field is disabled. With it
            // off, only the percent field is enabled. A product that is not discountable disables
            // all three, except spinRabattFix for a card with a free amount.
            bool festBetrag = PropertiesKO.NutzeFestBetragRabatt == CProperties.boolVal.yes;
            addRabattText = string.Empty;
            // Rabatt and both editors are reset to zero, so a discount entered for an earlier
            // product is not carried over.
            Rabatt = 0m;
            spinEditRabattProzent.EditValue = 0m;
            spinRabattFix.EditValue = 0m;
            chkRabattFix.Checked = mit.Rabattierbar && festBetrag;
            chkRabattFix.Enabled = mit.Rabattierbar && festBetrag;
            spinEditRabattProzent.Enabled = mit.Rabattierbar && !festBetrag;
            spinRabattFix.Enabled = (mit.Rabattierbar && festBetrag) || mit.RabattkarteFreieBetragsEingabe;
            // For a card with a free amount, spinRabattFix holds the card's value rather than a
            // discount. The cancellation's suggested rest amount replaces the card's stored value.
            if (mit.RabattkarteFreieBetragsEingabe)
                spinRabattFix.EditValue = nutzeRabattvorschlag ? RestbetragOhneExtrakosten : mit.RabattInWaehrung;

            if (nutzeRabattvorschlag)
            {
                lblShowRabattVorschlag.Text = string.Format("Vorschlag Restbetrag: {0} (mit Extrakosten: {1})", getCurVal(RestbetragOhneExtrakosten), getCurVal(RestbetragMitExtrakosten));
                layoutControlItemShowRabattvorschlag.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else layoutControlItemShowRabattvorschlag.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Computes the amounts of the booking: the gross price less the discount (fixed amount or
        /// percent) and the ticked discount cards, plus the one-time amount and the ticked extra
        /// costs. Fills the VAT table, the end amounts, the discount card table and the price text.
        /// </summary>
        private void calculatePreis()
        {
            // Without a product there is nothing to compute, and the previous amounts stay as they
            // are.
            if (mit == null) return;
            OriginalPreis = PreisBrutto;
            // The VAT rate of the main price follows the same condition as the reduced branch of
            // PreisBrutto. This way the discounted gross is split into net and tax with the rate
            // it was built from.
            decimal ustHaupt = chkReduzierterSonderpreis.Checked && PreisNettoReduzierterBetrag > 0m ? UmsatzSteuerSatzReduzierterHauptBetrag : UmsatzSteuerSatz;

            decimal rabattBetrag;
            // A ticked fixed discount takes the absolute value of spinRabattFix. For a card with a
            // free amount the spin holds the card value, so the percent path is used instead.
            // Example: a gross price of 100.00 with 15 % gives 15.00.
            if (chkRabattFix.Checked && !mit.RabattkarteFreieBetragsEingabe)
                rabattBetrag = Math.Abs(Convert.ToDecimal(spinRabattFix.EditValue));
            else
                rabattBetrag = Math.Round(OriginalPreis * Convert.ToDecimal(spinEditRabattProzent.EditValue) / 100m, 2);

            decimal kartenBetrag = 0m;
            // The discount card table is created empty on every run and refilled with the
            // currently ticked cards only.
            dtRabattkartenTabelle = HelperClassStreamHelper.getRabattkartenFromString(null);
            for (int i = 0; i < chkLstRabattkarten.Items.Count; i++)
            {
                // Only ticked entries whose value is a rabattItems count. basePriceCourse is set
                // before DiscountOutput is read, because the card's discount is taken after its
                // base price is set.
                if (chkLstRabattkarten.Items[i].CheckState != CheckState.Checked || !(chkLstRabattkarten.GetItemValue(i) is rabattItems karte)) continue;
                karte.basePriceCourse = OriginalPreis;
                kartenBetrag += karte.DiscountOutput;
                dtRabattkartenTabelle.Rows.Add(true, karte.Description, karte.DiscountOutput, karte.discountItem == null ? 0 : karte.discountItem.AutoIDNMTeilnehmerTarife);
            }
            // The total discount is capped at the price. Example: a price of 50.00 with a 10.00
            // discount and 45.00 in cards gives a total discount of 50.00, so preisNachRabatt is
            // 0.
            GesamtRabatt = Math.Min(OriginalPreis, rabattBetrag + kartenBetrag);
            decimal preisNachRabatt = OriginalPreis - GesamtRabatt;
            PreisSockelBetragBruttoNachAuswahl = chkNutzeEinmalBetrag.Checked ? PreisSockelBetragBrutto : 0m;

            // The VAT table is built anew. Its first row is the net of the discounted main price.
            // The one-time amount adds its stored net value with its own rate.
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
            HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(preisNachRabatt, ustHaupt, PropertiesKO), ustHaupt);
            if (PreisSockelBetragBruttoNachAuswahl != 0m) HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, PreisSockelBetrag, UmsatzSteuerSatzSonderBeitrag);

            // The ticked extra costs; items rebuilt after a change of payment method hold only their text.
            decimal extraBrutto = 0m;
            // All Selected flags are cleared first and then set again for the ticked items, so
            // PricesList matches the current ticks.
            foreach (PreisDetailsOnTarifsAndProducts preis in dtEinzelpreise.PricesList) preis.Selected = false;
            for (int i = 0; i < chkEinzelpreise.Items.Count; i++)
            {
                if (chkEinzelpreise.Items[i].CheckState != CheckState.Checked) continue;
                object wert = chkEinzelpreise.GetItemValue(i);
                // An item whose value is a plain string is matched to its price entry by comparing
                // its text, "Description - formatted gross price". A text that matches no entry is
                // skipped and adds no cost.
                PreisDetailsOnTarifsAndProducts extra = wert as PreisDetailsOnTarifsAndProducts
                    ?? dtEinzelpreise.PricesList.FirstOrDefault(p => string.Format("{0} - {1}", p.Description, getCurVal(p.PreisBrutto)) == Convert.ToString(wert));
                if (extra == null) continue;
                extra.Selected = true;
                HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, extra.PreisNetto, HelperClassStreamHelper.getValidUST(extra.VAT));
                extraBrutto += extra.PreisBrutto;
            }

            // Example: 80.00 after discount, plus a 10.00 one-time amount, plus 5.00 extra costs,
            // gives a gross total of 95.00. The net total is that gross less the VAT summed over
            // all table rows.
            EndBetragBrutto = preisNachRabatt + PreisSockelBetragBruttoNachAuswahl + extraBrutto;
            EndBetragEnthalteneUST = HelperClassStreamHelper.getUmsatzsteuerComplete(dtUmsatzsteuer);
            EndBetragNetto = EndBetragBrutto - EndBetragEnthalteneUST;

            // One line is written per part: the product price, the discount, the cards, the
            // one-time amount, the extra costs, the total and the tax. Parts that are zero are
            // left out, except the first line and the last two.
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.AppendLine(BookingMethods.getFormattedPreisLabel(mit.Description, getCurVal(OriginalPreis), "+"));
            if (rabattBetrag != 0m) text.AppendLine(BookingMethods.getFormattedPreisLabel("(Rabatt) " + addRabattText, getCurVal(rabattBetrag), "-"));
            if (kartenBetrag != 0m) text.AppendLine(BookingMethods.getFormattedPreisLabel("Rabattkarten", getCurVal(kartenBetrag), "-"));
            if (PreisSockelBetragBruttoNachAuswahl != 0m) text.AppendLine(BookingMethods.getFormattedPreisLabel(string.IsNullOrEmpty(PreisSockelBetragBeschreibung) ? "Einmalbetrag" : PreisSockelBetragBeschreibung, getCurVal(PreisSockelBetragBruttoNachAuswahl), "+"));
            if (extraBrutto != 0m) text.AppendLine(BookingMethods.getFormattedPreisLabel("Zusatzkosten", getCurVal(extraBrutto), "+"));
            text.AppendLine(BookingMethods.getFormattedPreisLabel("Gesamtbetrag", getCurVal(EndBetragBrutto), "="));
            text.Append(BookingMethods.getFormattedPreisLabel("enthaltene USt.", getCurVal(EndBetragEnthalteneUST), ""));
            txtPreisAnzeige.Text = text.ToString();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The hint text that fillForm and btnBankData_Click put into an empty combo blocks the
            // booking until an account is stored.
            if (cboZahlart.Text.Contains("Bitte hinterlegen Sie Kontodaten"))
            {
                XtraMessageBox.Show(this, TLS_Kontodatenhinterlegen);
                return;
            }
            if (mit == null)
            {
                XtraMessageBox.Show(this, TLS_Produktwaehlen);
                DialogResult = DialogResult.None;
                return;
            }

            // A voucher code is checked only while its field is visible and not empty. The code is
            // rejected if any stored payment date already contains it as part of its used voucher
            // code.
            if (layoutControlItemBildungsgutscheinCode.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (!string.IsNullOrEmpty(txtBildungsgutschein.Text))
                {
                    var tDB = new XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
                    var samePost = (from k in tDB where k.VoucherCodeUsedForThatInvoice.Contains(txtBildungsgutschein.Text) select k).FirstOrDefault();

                    if (samePost != null)
                    {
                        XtraMessageBox.Show("Der Code wurde im System bereits genutzt und wird daher strikt abgelehnt.");
                        return;
                    }
                }
            }

            // Rabatt is read from the percent field and rounded to one decimal. This replaces any
            // value spinRabattFix_Validating stored earlier.
            Buchungstext = memoEdit1.Text;
            getStartDate = dateEdit1.DateTime;
            Rabatt = Math.Round(Convert.ToDecimal(spinEditRabattProzent.EditValue), 1);
            bool boolKontoZuGebrauchen = false;

            if (cboZahlart.Text == "")
            {
                XtraMessageBox.Show(this, TLS_Zahlungsmethodeangeben);
                return;
            }
            else
            {
                // The chosen method is looked up by its display text. A method with an appointment
                // group and more than one payment must create its dates successfully, otherwise
                // the click ends without booking. Errors on an item are ignored.
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    try
                    {
                        if (cboZahlart.Text == pi.NameDesZahlverfahrens)
                        {
                            if (pi.TerminGroup.ToString() != "" & pi.anzahlZahlungen > 1)
                            {
                                if (!createZahlungstermine()) return;
                                MultipleBuchungen = true;
                            }
                            else
                            {
                                MultipleBuchungen = false;
                            }
                            if (pi.KontoRequired) boolKontoZuGebrauchen = true;
                        }
                    }
                    catch
                    {
                    }
                }
                if (boolKontoZuGebrauchen)
                {
                    // With an account, a payment flow is booked from one cent upward. The
                    // threshold 0.009999 lets 0.01 pass and stops 0.00.
                    if (EndBetragBrutto > System.Convert.ToDecimal(0.009999)) zahlungsstromBuchen = true; else zahlungsstromBuchen = false;
                    Bareinnahme = false;
                }
                else
                {
                    Bareinnahme = true;
                    // Without an account the booking counts as cash. A cancellation tariff also
                    // books a payment flow when its gross price is above the threshold, even if
                    // discounts bring the end amount to zero.
                    if ((EndBetragBrutto > System.Convert.ToDecimal(0.009999)) || this.stornoTarifReference != null && PreisBrutto > System.Convert.ToDecimal(0.009999)) zahlungsstromBuchen = true; else zahlungsstromBuchen = false;
                }

                // Auszahlungsmechanismen

                if (mit.tarifDefinition == tarifArt.Auszahlungswert && publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus)
                {
                    // With the payout option on, a payout product with a positive entered credit
                    // value always books a payment flow.
                    if (Convert.ToDecimal(txtCustomGutschriftsvalue.EditValue) > 0.0M)
                        zahlungsstromBuchen = true;
                }
            }
            // Prüfung, ob das Startdatum in der Zukunft liegt.
            bool isDefined = mit.DefienedStartDate.HasValue;
            // A missing defined date becomes DateTime.MaxValue, but isDefined keeps that case out
            // of the check. A defined start date of today or later, with the matching option on,
            // books no payment flow now.
            DateTime defDate = mit.DefienedStartDate.HasValue ? Convert.ToDateTime(mit.DefienedStartDate) : DateTime.MaxValue;

            if (isDefined && defDate >= DateTime.Today && publicProperties.Instance().PropertiesClass.TarifBuchungMitZukünftigemStartdatumOhneRechnungslegungBuchen) // Bei Zukünftigem Termin und der Option TarifBuchungMitZukünftigemStartdatumOhneRechnungslegungBuchen wird keine Buchung direkt durchgeführt
                zahlungsstromBuchen = false;

            this.Zahlungsmethode = cboZahlart.Text;
            this.Buchungsart = cboBuchungsart.Text;

            // A mass booking first builds one virtual booking from this form's values and hands it
            // to bookMassMemberShip. It turns off the external orderer for this.
            if (!massBookingWithSameValues)
                bookPersonMembership(mit, teil);
            else
            {
                this.boolNutzeExterneBestellerID = false;
                K3Daten.tblTarifeTeilnehmer objVirtualJoining = bookPersonMembershipVirtual(mit, teil);
                bookMassMemberShip(objVirtualJoining);
            }

            // The ticked cards are matched to xpRabattKarte by position, so both lists must keep
            // the same order.
            for (int i = 0; i < chkLstRabattkarten.Items.Count; i++)
            {
                if (chkLstRabattkarten.Items[i].CheckState == CheckState.Checked)
                {
                    bool tarifSkipsEventManager = false;
                    try
                    {
                        K3Daten.tblTarifeTeilnehmer xpTarife = xpRabattKarte[i];

                        if (xpTarife != null)
                        {
                            xpTarife.Buchungsvermerk = string.Concat(xpTarife.Buchungsvermerk, " genutzt bei Tarifbuchung am: ", DateTime.Now.ToString());

                            // Duration cards with a base price of zero are handled separately. A
                            // card whose name contains "familienpass" (in any case) is marked as
                            // used without counting down. Other such cards lose one remaining date
                            // and expire at zero or below. Example: 1 remaining date becomes 0 and
                            // the card is marked expired.
                            if (xpTarife.RefIDToTarif.PaymentForDuration && xpTarife.RefIDToTarif.BasePrice == decimal.Zero)
                            {
                                if (xpTarife.RefIDToTarif.Description.ToLower().Contains("familienpass"))
                                {
                                    xpTarife.ZurVerrechnungGenutzt = true;
                                    tarifSkipsEventManager = true; //Ausnahmeregelung
                                }
                                else
                                {
                                    xpTarife.CountDatesLeft = xpTarife.CountDatesLeft - 1;
                                    xpTarife.ZurVerrechnungGenutzt = true;
                                    tarifSkipsEventManager = true;
                                }
                                if (xpTarife.CountDatesLeft <= 0 && !xpTarife.RefIDToTarif.Description.ToLower().Contains("familienpass"))
                                {
                                    xpTarife.Expired = true;
                                    xpTarife.ZurVerrechnungGenutzt = true;
                                    tarifSkipsEventManager = true;

                                }
                                // With replication on, the change is registered before the save,
                                // using the card's existing repGuid.
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KursTarifBuchungen, replikationsStatus.repStatus.updated, xpTarife.repGuid);
                                }

                                xpTarife.Save();
                            }

                        }
                        // All other cards are only marked as used for settlement and then saved.
                        // An error on one card is ignored, and the remaining cards are still
                        // processed.
                        if (!tarifSkipsEventManager)
                        {
                            xpTarife.ZurVerrechnungGenutzt = true;
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KursTarifBuchungen, replikationsStatus.repStatus.updated, xpTarife.repGuid);
                            }
                            xpTarife.Save();
                        }
                    }
                    catch
                    {

                    }
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills Teminliste with the payment dates for the method chosen in the combo. It returns
        /// false after showing the error, so callers can stop the booking.
        /// </summary>
        private bool createZahlungstermine()
        {
            try
            {
                // The legacy table is copied so it stays untouched. dtNew is an empty clone with
                // the same columns, which receives only the rows of the chosen method's group.
                DataTable dt = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
                DataTable dtNew = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();

                // An empty pList, for example when a fixed payment method skipped loading the
                // product's list, is filled with the general payment items.
                if (pList.ClientConfiguration.Count == 0)
                {
                    foreach (paymentItem pi in HelperClassStreamHelper.GetPaymentItems(null, null, null))
                    {
                        pList.ClientConfiguration.Add(pi);
                    }
                }
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    if (pi.NameDesZahlverfahrens == cboZahlart.Text)
                    {
                        selectedZahlart = pi;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Rows are matched by comparing the group column's text with the
                            // method's appointment group.
                            if (pi.TerminGroup.ToString() == dr["Gruppe"].ToString()) dtNew.ImportRow(dr);
                        }
                    }
                }

                // The dates are built from the current month (1 to 12), not from the chosen start
                // date, together with the number of payments and the group's rows.
                int month = DateTime.Today.Month;
                int anzahl = selectedZahlart.anzahlZahlungen;
                string gruppe = selectedZahlart.TerminGroup.ToString();
                Teminliste = tarifHandling.createDate(month, anzahl, gruppe, dtNew).Copy();
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, string.Format(TLS_Vorgangabgebrochen, ex.Message));
                return false;
            }
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps Buchungsart in step with the combo. The OK handler sets it once more before
        /// booking.
        /// </summary>
        private void cboBuchungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Buchungsart = cboBuchungsart.Text;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Creates or edits the orderer's bank account and then rebuilds the payment combo. The
        /// edit dialog is given the country code of the orderer's first address, if one exists.
        /// </summary>
        private void btnBankData_Click(object sender, EventArgs e)
        {
            if (BestellerID.TeilnehmerBank.Count == 0)
            {
                // A new account gets the orderer's display name as owner. It is saved, linked to
                // the orderer and added to his accounts only when the dialog ends with OK.
                K3Daten.tblKonto tbl = new K3Daten.tblKonto();
                tbl.KontoInhaber = BestellerID.DisplayName;
                bankAccount banks = new bankAccount();
                if (BestellerID.TeilnehmerAdresse.Count > 0)
                    banks.LaenderCode = BestellerID.TeilnehmerAdresse[0].Landeskennzeichen;
                banks.initForm(tbl, dbconnect);
                if (banks.ShowDialog(this) == DialogResult.OK)
                {
                    tbl = banks.getKonto;
                    tbl.RefTotblTeilnehmerKTO = BestellerID;
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        // A new account gets a fresh replication Guid and a "New" entry. An edited
                        // account keeps its Guid and gets an "updated" entry.
                        tbl.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Konto, replikationsStatus.repStatus.New, tbl.repGuid);
                    }
                    tbl.Save();
                    BestellerID.TeilnehmerBank.Add(tbl);
                    BestellerID.Save();
                }
            }
            else
            {
                // With accounts present, only the first one is offered for editing.
                K3Daten.tblKonto konto = BestellerID.TeilnehmerBank[0];

                bankAccount banks = new bankAccount();
                if (BestellerID.TeilnehmerAdresse.Count > 0)
                    banks.LaenderCode = BestellerID.TeilnehmerAdresse[0].Landeskennzeichen;
                banks.initForm(konto, dbconnect);
                if (banks.ShowDialog(this) == DialogResult.OK)
                {
                    konto = banks.getKonto;
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Konto, replikationsStatus.repStatus.updated, konto.repGuid);
                    }
                    konto.Save();
                }
            }
            // The account check falls back to the participant when no orderer is set.
            bool boolKontoZuGebrauchen = false;
            if (BestellerID != null)
            {
                if (BestellerID.TeilnehmerBank.Count > 0)
                    boolKontoZuGebrauchen = true;
            }
            else
            {
                if (teil.TeilnehmerBank.Count > 0)
                {
                    boolKontoZuGebrauchen = true;
                }
            }

            // The combo is rebuilt from the product's methods, and pList is reloaded. Unlike
            // fillForm, a fixed BookingMethods.Zahlungsmethode is not considered here. With an
            // account every method is listed, not just the SEPA-based ones, and empty names are
            // not filtered out.
            cboZahlart.Properties.Items.Clear();

            if (this.mit == null) { }
            else
            {
                pList = mit.getPaymentMethods(mit.paymentMethods);
                foreach (paymentItem pi in pList.ClientConfiguration)
                {
                    if (globaleWerte.Instance().setPaymentStatusFromWebBooking) // Custom setting from WEB - Request
                    {
                        if (globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens == pi.NameDesZahlverfahrens)
                        {
                            if (boolKontoZuGebrauchen || !pi.KontoRequired) cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                            for (int i = 0; i < cboZahlart.Properties.Items.Count; i++)
                            {
                                string elem = cboZahlart.Properties.Items[i].ToString();
                                if (elem == globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens)
                                {
                                    cboZahlart.SelectedIndex = i;
                                }
                            }
                            selectedZahlart = pi;
                            if (pi.TerminGroup.ToString() != "" & pi.anzahlZahlungen > 1)
                            {
                                if (!createZahlungstermine()) return;
                                MultipleBuchungen = true;
                            }
                            else
                            {
                                MultipleBuchungen = false;
                            }

                        }

                    }
                    else
                    if (!boolKontoZuGebrauchen)
                    {
                        try
                        {
                            if (!pi.KontoRequired) cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            cboZahlart.Properties.Items.Add(pi.NameDesZahlverfahrens);
                        }
                        catch
                        {
                        }
                    }

                }
            }
            // An empty result shows a hint that also asks the user to choose the contract type
            // again.
            if (cboZahlart.Properties.Items.Count == 0)
            {
                cboZahlart.Enabled = false;
                cboZahlart.Properties.Items.Add("Bitte hinterlegen Sie Kontodaten! Oder wählen Sie die Vertragsart nochmals aus.");
            }
        }

        /// <summary>
        /// A negative entry is turned positive. Example: -5 becomes 5, and with an OriginalPreis of
        /// 40.00 gewaehlterPreis becomes 35.00. Rabatt takes the same positive value, and
        /// calculatePreis refreshes the totals.
        /// </summary>
        private void spinRabattFix_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToDecimal(spinRabattFix.EditValue) < 0m)
            {
                decimal mul = Convert.ToDecimal(spinRabattFix.EditValue);
                mul *= -1;
                spinRabattFix.EditValue = mul;
            }
            gewaehlterPreis = OriginalPreis - Convert.ToDecimal(spinRabattFix.EditValue);
            // The default text is set only while no discount text exists, so a text already
            // present is kept.
            if (addRabattText == string.Empty) addRabattText = "Rabatt frei";

            try
            {
                Rabatt = Convert.ToDecimal(spinRabattFix.EditValue);
            }
            catch
            {
                Rabatt = 0.0M;
            }

            if (Rabatt < 0.0M) Rabatt *= -1;

            calculatePreis();
        }

        /// <summary>
        /// Switching the reduced price changes both the gross price and the VAT rate used, so
        /// everything is recomputed.
        /// </summary>
        private void chkReduzierterSonderpreis_CheckedChanged(object sender, EventArgs e)
        {
            calculatePreis();
        }

        /// <summary>
        /// The one-time amount enters the total and the VAT table only while ticked, so the price
        /// is recomputed on every change.
        /// </summary>
        private void chkNutzeEinmalBetrag_CheckedChanged(object sender, EventArgs e)
        {
            calculatePreis();
        }
    }
}
