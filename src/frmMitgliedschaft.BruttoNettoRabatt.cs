/*
 * Drives the price and option controls of the tariff editor. Gross and net amounts for the base,
 * reduced, special-contribution and third-party prices are kept in step through the BruttoNetto
 * helpers, using the VAT rate held in each amount's combo box. Check boxes such as gross entry,
 * course-based, discount card and cancellation tariff switch groups of controls on and off and
 * clear the options they exclude. Toolbar and label handlers create, save and delete tariffs
 * through the shared mitglied, dataStatus and USt state. Handlers that begin with the dont guard
 * do nothing while it is set.
 */
#region

using K3Daten;
using System;
using System.Windows.Forms;
using TranslationStrings = K3Daten.TranslationStrings;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using System.Data;
using KursOrganizer.classes;
using KursOrganizer;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Any text that Convert.ToDecimal rejects gives 0 instead of an exception. For example
        /// "abc" gives 0, and so does an empty string, which raises a FormatException that is
        /// caught.
        /// </summary>
        private decimal conv2Dec(string val)
        {
            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Reads the box's EditValue as a VAT rate. A value that cannot be converted is passed on
        /// as rate 0, so the price calculations that use it still run.
        /// </summary>
        private decimal conv2Dec(DevExpress.XtraEditors.ComboBoxEdit val)
        {
            try
            {
                return Convert.ToDecimal(val.EditValue);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Every int fits in a decimal, so the result always equals the input.
        /// </summary>
        private decimal conv2Dec(int val)
        {
            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Picks a VAT rate from USt. With fewer than two entries the first rate is returned
        /// whatever selected is. Otherwise true gives the first entry and false the second. For USt
        /// {19, 7}, true gives 19 and false gives 7.
        /// </summary>
        private decimal getUSt(bool selected)
        {
            if (USt.Count < 2) return USt[0];
            else if (selected) return USt[0];
            else return USt[1];
        }

        /// <summary>
        /// Compares each grid row object with itemToBeSelected using == and focuses the first
        /// match. If no row matches, the focus stays where it was.
        /// </summary>
        private void refreshFocusedGridRow(tblMitgliedschaft itemToBeSelected)
        {
            for (int i = 0; i < gridMitgliedschaften.RowCount; i++)
            {
                tblMitgliedschaft tmp = (tblMitgliedschaft)gridMitgliedschaften.GetRow(i);
                if (tmp == itemToBeSelected)
                {
                    gridMitgliedschaften.FocusedRowHandle = i;
                    return;
                }
            }
        }




        /// <summary>
        /// The fresh tblMitgliedschaft is loaded into the controls by getValuesFromDB before the
        /// defaults below override some of them.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            dataStatus = DataStatus.newMode;
            unlockForm();
            mitglied = new tblMitgliedschaft();
            getValuesFromDB(mitglied);
            // The four VAT boxes default to the second USt rate. When USt holds only one rate,
            // index 1 fails and the catch sets all four boxes to the first rate instead.
            try
            {
                ddUSt3rdParty.EditValue = USt[1];
                ddUStBasisPreis.EditValue = USt[1];
                ddUStReduzierterBasisPreis.EditValue = USt[1];
                ddUstSonderBeitrag.EditValue = USt[1];
            }
            catch
            {
                ddUSt3rdParty.EditValue = USt[0];
                ddUStBasisPreis.EditValue = USt[0];
                ddUStReduzierterBasisPreis.EditValue = USt[0];
                ddUstSonderBeitrag.EditValue = USt[0];
            }

            // New tariffs start active and in mode "0". In that mode setRadioGroup enables the day
            // count and locks the event count at 0.
            chkAktiv.Checked = true;
            radioGroup1.EditValue = "0";
            setRadioGroup();
            mitglied.Delete();
           
        }

       
        /// <summary>
        /// Switches to edit mode whatever setDBValues returns, unlike lblSave_Click, which switches
        /// only on a successful save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            setDBValues();
            dataStatus = DataStatus.editMode;
        }

        /// <summary>
        /// A close started by the user is turned into a hide, so the control instance and its
        /// loaded data stay for the next time it is shown. Closes for other reasons go ahead.
        /// </summary>
        private void frmMitgliedschaft_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

    
        /// <summary>
        /// Returns early while dont is set, so values written to radioGroup1 by code do not re-run
        /// setRadioGroup.
        /// </summary>
        private void radioGroup1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (dont) return;
            setRadioGroup();
        }
        /// <summary>
        /// Mode "0" counts days: the event count is disabled and reset to 0, and the day count
        /// becomes editable. Any other value does the reverse and resets the days to 0. After this
        /// runs, at most one of the two limits can be non-zero.
        /// </summary>
        private void setRadioGroup()
        {
            if (radioGroup1.EditValue.ToString() == "0")
            {
                spinCountEvents.Enabled = false;
                spinTage.Enabled = true;
                spinCountEvents.EditValue = (0);

            }
            else
            {
                spinTage.Enabled = false;
                spinCountEvents.Enabled = true;
                spinTage.EditValue = (0);
            }

        }

        /// <summary>
        /// A course-based tariff takes its booking rules from the course. All duration, price,
        /// certificate and discount controls are therefore disabled. The cancellation,
        /// discount-card and personal-billing options are unchecked, so none of them stays active
        /// on a course-based tariff.
        /// </summary>
        private void chkBasedOnCourse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBasedOnCourse.Checked == true)
            {
                xtraTabControlAutomaticBookingEvents.Enabled = false;
                spinCountEvents.Enabled = false;
                spinTage.Enabled = false;
                radioGroup1.Enabled = false;
                chkAutomaticProlongue.Enabled = false;
                txtBasePriceNEtto.Enabled = false;
                txtBruttoPreis.Enabled = false;
                chkMonitorForCertificate.Enabled = false;
                spinZertifikatAnzahl.Enabled = false;
                chkRabattkarte.Enabled = false;
                spinExpireDays.Enabled = false;
                chkRueckwirkendeAbrechnung.Enabled = false;
                chkStornoTarif.Enabled = false;
                chkStornoTarif.Checked = false;
                chkRabattkarte.Checked = false;
                checkEditPersonalAbrechnung.Checked = false;
            }
            else
            {
                // Turning the course basis off enables the controls again, but only the duration
                // and price boxes that match the current mode.
                xtraTabControlAutomaticBookingEvents.Enabled = true;

                // Calling setRadioGroup leaves just one of the two duration spins editable and
                // zeroes the other.
                setRadioGroup();
                radioGroup1.Enabled = true;
                chkAutomaticProlongue.Enabled = true;
                chkMonitorForCertificate.Enabled = true;
                spinZertifikatAnzahl.Enabled = true;
                // In gross mode only the gross price can be typed and the net price is derived
                // from it; in net mode it is the other way round.
                if (chkBruttoNetto.Checked == true)
                {
                    txtBasePriceNEtto.Enabled = false;
                    txtBruttoPreis.Enabled = true;
                }
                else
                {
                    txtBruttoPreis.Enabled = false;
                    txtBasePriceNEtto.Enabled = true;
                }
                chkRabattkarte.Enabled = true;
                checkEditPersonalAbrechnung.Enabled = true;
                chkStornoTarif.Enabled = true;
                chkRueckwirkendeAbrechnung.Enabled = true;
                spinExpireDays.Enabled = true;


            }
        }

        /// <summary>
        /// When an end-edit button is pressed, each payment row in dtZahlungsmethoden is filled
        /// from the row in the legacy Zahlungsmethoden table whose first column equals the row's
        /// Zahlart.
        /// </summary>
        private void controlNavigator1_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {

            // The button type is compared by the text of its enum name, so any button type whose
            // name contains "EndEdit" matches.
            string caption = e.Button.ButtonType.ToString();
            if (caption.Contains("EndEdit"))
            {
              

                    foreach (DataRow dr in dtZahlungsmethoden.Rows)
                    {
                        foreach (DataRow r in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungsmethoden"].Rows)
                        {


                            if (dr["Zahlart"].ToString() == r[0].ToString())
                            {
                                // An empty or DBNull payment count becomes 1; a DBNull column
                                // prints as an empty string. The single | evaluates both tests
                                // every time.
                                if (dr[1] == null | dr[1].ToString() == "") dr[1] = 1;
                                // The account requirement and the date grouping, the latter stored
                                // as text, always come from the legacy table and overwrite
                                // whatever the row held.
                                dr[2] = r["KontoRequired"];
                                dr[3] = r["TerminGroup"].ToString();

                            }
                        }
                    }
                
                
            }
            int cnt = dtZahlungsmethoden.Rows.Count;
          
        }

        /// <summary>
        /// Copies each configured payment method's settings from the global payment client entry
        /// that has the same name, matched by name alone. If several global entries share a name,
        /// the last one wins. An entry with no match keeps its own values.
        /// </summary>
        private void checkZahlungsmethodeBeforeSave()
        {
            foreach (var z in pList.ClientConfiguration)
            {
                foreach (var r in KursOrganizer.globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
                {


                    if (z.NameDesZahlverfahrens == r.NameDesZahlverfahrens)
                    {

                        // A payment count of 0 is raised to 1, so every matched method has at
                        // least one payment.
                        if (z.anzahlZahlungen == 0) z.anzahlZahlungen = 1;
                        z.TerminGroup = r.TerminGroup;
                        z.KontoRequired = r.KontoRequired;
                        z.BearbeitungskostenZahlungsmethode = r.BearbeitungskostenZahlungsmethode;
                        z.PaymentChannel = r.PaymentChannel;
                        z.isSEPABased = r.isSEPABased;
                        z.UmsatzsteuerBearbeitungskosten = r.UmsatzsteuerBearbeitungskosten;


                    }
                }
            }
            // An empty list gets a single cash entry with one payment, no account, no processing
            // fee and the normal date grouping. After this method the list therefore always holds
            // at least one payment method.
            if (pList.ClientConfiguration.Count == 0)
            {
                var zahl = new KursOrganizer.paymentItem();
                zahl.BearbeitungskostenZahlungsmethode = 0;
                zahl.anzahlZahlungen = 1;
                zahl.KontoRequired = false;
                zahl.NameDesZahlverfahrens = "Bar";
                zahl.TerminGroup = paymentItem.terminGruppierungen.normaleGruppierung;
                pList.ClientConfiguration.Add(zahl);
            }
        }



        /// <summary>
        /// The certificate count is capped at the event count. A null value converts to 0 and gives
        /// a cap of 0. A decimal such as 2.5 rounds to even, giving 2. A value that cannot be
        /// converted falls back to a cap of 1000.
        /// </summary>
        private void spinCountEvents_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(spinCountEvents.EditValue);
            }
            catch
            {
                spinZertifikatAnzahl.Properties.MaxValue = 1000;
            }
        }

        /// <summary>
        /// The same cap as for events, taken from the day count.
        /// </summary>
        private void spinTage_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(spinTage.EditValue);
            }
            catch
            {
                spinZertifikatAnzahl.Properties.MaxValue = 1000;
            }
        }

        private void chkBruttoNetto_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();

        }

        /// <summary>
        /// In gross mode the gross boxes can be typed and the net boxes are locked because they are
        /// derived; net mode swaps this. The special-contribution and third-party boxes open only
        /// while their use box is checked, and then only on the side that matches the mode. The
        /// special-contribution description follows its use box in both modes.
        /// </summary>
        private void handleBruttoNettoFields()
        {
            if (chkBruttoNetto.Checked == true)
            {
                txtBasePriceNEtto.Enabled = false;
                txtBruttoPreis.Enabled = true;
                txtReduzierterPreisBrutto.Enabled = true;
                txtReduzierterPreisNetto.Enabled = false;
                if (chkNutzeSonderBeitrag.Checked)
                {
                    txtSonderbeitragNetto.Enabled = false;
                    txtSonderBetragBrutto.Enabled = true;
                    memoBeschriebungSonderbeitrag.Enabled = true;
                }
                else
                {
                    txtSonderbeitragNetto.Enabled = false;
                    txtSonderBetragBrutto.Enabled = false;
                    memoBeschriebungSonderbeitrag.Enabled = false;
                }
                if (chkNutze3rdParty.Checked)
                {
                    txt3rdPartyPreisBrutto.Enabled = true;
                    txt3rdPartyPreisNetto.Enabled = false;
                }
                else
                {
                    txt3rdPartyPreisBrutto.Enabled = false;
                    txt3rdPartyPreisNetto.Enabled = false;
                }

            }
            else
            {
                txtBruttoPreis.Enabled = false;
                txtBasePriceNEtto.Enabled = true;
                txtReduzierterPreisBrutto.Enabled = false;
                txtReduzierterPreisNetto.Enabled = true;
                if (chkNutzeSonderBeitrag.Checked)
                {
                    memoBeschriebungSonderbeitrag.Enabled = true;
                    txtSonderBetragBrutto.Enabled = false;
                    txtSonderbeitragNetto.Enabled = true;
                }
                else
                {
                    memoBeschriebungSonderbeitrag.Enabled = false;
                    txtSonderbeitragNetto.Enabled = false;
                    txtSonderBetragBrutto.Enabled = false;
                }
                if (chkNutze3rdParty.Checked)
                {
                    txt3rdPartyPreisBrutto.Enabled = false;
                    txt3rdPartyPreisNetto.Enabled = true;
                }
                else
                {
                    txt3rdPartyPreisBrutto.Enabled = false;
                    txt3rdPartyPreisNetto.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Toolbar save: the same steps as btnSave_Click, switching to edit mode whether or not the
        /// save worked.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            setDBValues();
            dataStatus = DataStatus.editMode;
        }

        /// <summary>
        /// Toolbar new: unlike btnNew_Click, the record is loaded before the form is unlocked. This
        /// handler leaves the active box and the duration mode as getValuesFromDB set them. It ends
        /// by applying the gross/net enable states.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            dataStatus = DataStatus.newMode;
            mitglied = new tblMitgliedschaft();
            getValuesFromDB(mitglied);
            unlockForm();
            try
            {
                ddUSt3rdParty.EditValue = USt[1];
                ddUStBasisPreis.EditValue = USt[1];
                ddUStReduzierterBasisPreis.EditValue = USt[1];
                ddUstSonderBeitrag.EditValue = USt[1];
            }
            catch
            {
                ddUSt3rdParty.EditValue = USt[0];
                ddUStBasisPreis.EditValue = USt[0];
                ddUStReduzierterBasisPreis.EditValue = USt[0];
                ddUstSonderBeitrag.EditValue = USt[0];
            }
            handleBruttoNettoFields();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // In new mode nothing is deleted.
            if (dataStatus == DataStatus.newMode) return;

            tblMitgliedschaft cMitglied = (tblMitgliedschaft)gridMitgliedschaften.GetRow(gridMitgliedschaften.FocusedRowHandle);

            // Deletion goes ahead only after the user confirms with Yes in a dialog that names the
            // tariff's description.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Eintragloeschen, cMitglied.Description),
                TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // With replication on, a deleted-state entry keyed by the tariff's repGuid is
                    // recorded before the object is deleted.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Mitgliedschaft, replikationsStatus.repStatus.gelöscht, cMitglied.repGuid, null);
                    }
                    // If Delete or the refresh throws, the catch shows a message, reloads
                    // xpAboBasics and refreshes the grid, so the grid shows the stored rows again.
                    cMitglied.Delete();
                    dGVMitgliedschaften.RefreshDataSource();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Eintragbereitsverwendet);
                    xpAboBasics.Reload();
                    dGVMitgliedschaften.RefreshDataSource();

                }
            }
        }

        /// <summary>
        /// Checking the box enables the certificate count and caps it from one of the two duration
        /// spins, chosen by radioGroup1. Unchecking disables the count and resets the cap to 1000.
        /// The conversions here have no fallback.
        /// </summary>
        private void chkMonitorForCertificate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitorForCertificate.Checked == true)
            {
                spinZertifikatAnzahl.Enabled = true;
                if (radioGroup1.EditValue.ToString() == "0")
                {
                    spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(spinCountEvents.EditValue);

                }
                else
                {
                    spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(spinTage.EditValue);
                }
            }
            else
            {
                spinZertifikatAnzahl.Enabled = false;
                spinZertifikatAnzahl.Properties.MaxValue = 1000;
            }
        }

        /// <summary>
        /// Order matters: the enable states are set first, then the percentage option is forced on,
        /// and then handleRabattType opens the percentage box and locks the currency amount.
        /// </summary>
        private void chkRabattkarte_CheckedChanged(object sender, EventArgs e)
        {
            handleRabattItems();
            chkRabattMitProzentbetragNutzen.Checked = true;
            handleRabattType();

        }

        /// <summary>
        /// Turning the discount card on opens its inputs and disables and unchecks the options that
        /// cannot be combined with it: course basis, strict one-to-one billing, retroactive
        /// billing, cancellation and personal billing. Certificate monitoring is only disabled.
        /// Turning the card off locks the discount inputs and clears the free-definition box, and
        /// re-enables the other options without checking any of them.
        /// </summary>
        private void handleRabattItems()
        {
            if (chkRabattkarte.Checked == true)
            {
                layoutControlRabattkarte.Enabled = true;
                chkRabattMitProzentbetragNutzen.Enabled = true;
                spinRabattProzent.Enabled = true;
                calcRabattWaehrung.Enabled = true;
                chkRabattFreiDefinieren.Enabled = true;
                chkMonitorForCertificate.Enabled = false;
                spinZertifikatAnzahl.Enabled = false;
                chkBasedOnCourse.Enabled = false;
                chkBasedOnCourse.Checked = false;
                chkStrikteEinsZuEinsVerrechnung.Checked = false;
                chkStrikteEinsZuEinsVerrechnung.Enabled = false;
                chkRueckwirkendeAbrechnung.Enabled = false;
                chkRueckwirkendeAbrechnung.Checked = false;
                chkStornoTarif.Enabled = false;
                chkStornoTarif.Checked= false;
                checkEditPersonalAbrechnung.Enabled = false;
                checkEditPersonalAbrechnung.Checked= false;

            }
            else
            {
                layoutControlRabattkarte.Enabled = false;
                chkRabattMitProzentbetragNutzen.Enabled = false;
                spinRabattProzent.Enabled = false;
                calcRabattWaehrung.Enabled = false;
                chkRabattFreiDefinieren.Checked = false;
                chkMonitorForCertificate.Enabled = true;
                spinZertifikatAnzahl.Enabled = true;
                chkBasedOnCourse.Enabled = true;
                chkStrikteEinsZuEinsVerrechnung.Enabled = true;
                checkEditPersonalAbrechnung.Enabled = true;
                chkStornoTarif.Enabled = true;
                chkRueckwirkendeAbrechnung.Enabled = true;
                chkBasedOnCourse.Enabled = true;
            }


        }

        /// <summary>
        /// Changes nothing while the discount card is off. When it is on, exactly one of the
        /// percentage and the currency amount is editable.
        /// </summary>
        private void handleRabattType()
        {
            if (chkRabattkarte.Checked == true)
            {
                if (chkRabattMitProzentbetragNutzen.Checked == true)
                {
                    spinRabattProzent.Enabled = true;
                    calcRabattWaehrung.Enabled = false;
                }
                else
                {
                    spinRabattProzent.Enabled = false;
                    calcRabattWaehrung.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The same percentage-or-amount switch as handleRabattType, but without looking at the
        /// discount card.
        /// </summary>
        private void chkRabattMitProzentbetragNutzen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRabattMitProzentbetragNutzen.Checked == true)
            {
                spinRabattProzent.Enabled = true;
                calcRabattWaehrung.Enabled = false;
            }
            else
            {
                spinRabattProzent.Enabled = false;
                calcRabattWaehrung.Enabled = true;
            }
        }

        private void calcRabattWaehrung_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the special-contribution gross box recomputes the net amount with the special
        /// VAT rate. Convert.ToDecimal turns null into 0 but throws on text that is not a number,
        /// unlike conv2Dec.
        /// </summary>
        private void txtSonderBetragBrutto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtSonderbeitragNetto.EditValue = (KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtSonderBetragBrutto.EditValue), conv2Dec(ddUstSonderBeitrag), PropertiesClass));
        }

        /// <summary>
        /// The reverse direction: the gross amount is computed from the net amount entered.
        /// </summary>
        private void txtSonderbeitragNetto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtSonderBetragBrutto.EditValue = (KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtSonderbeitragNetto.EditValue), conv2Dec(ddUstSonderBeitrag), PropertiesClass));
        }

        private void chkNutzeSonderBeitrag_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();
        }

        /// <summary>
        /// Runs after validation has passed, and derives the third-party net price from the gross
        /// price and the third-party rate.
        /// </summary>
        private void txt3rdPartyPreisBrutto_Validated(object sender, EventArgs e)
        {
            txt3rdPartyPreisNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txt3rdPartyPreisBrutto.EditValue), conv2Dec(ddUSt3rdParty), PropertiesClass);
        }

        /// <summary>
        /// Derives the third-party gross price from the net price.
        /// </summary>
        private void txt3rdPartyPreisNetto_Validated(object sender, EventArgs e)
        {
            txt3rdPartyPreisBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txt3rdPartyPreisNetto.EditValue), conv2Dec(ddUSt3rdParty), PropertiesClass);
        }

        private void chkNutze3rdParty_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();
        }

        /// <summary>
        /// The reduced rate is first set to the base rate, so both prices use the same VAT. The box
        /// that is locked in the current mode is then recomputed from the one that can be typed:
        /// nets from grosses in gross mode, grosses from nets otherwise. The base net uses the
        /// reduced box, which at this point holds the same rate.
        /// </summary>
        private void ddUStBasisPreis_Validated(object sender, EventArgs e)
        {

            if (chkBruttoNetto.Checked)
            {
                ddUStReduzierterBasisPreis.EditValue = ddUStBasisPreis.EditValue;
                txtReduzierterPreisNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtReduzierterPreisBrutto.EditValue), conv2Dec(ddUStBasisPreis), PropertiesClass);
                txtBasePriceNEtto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtBruttoPreis.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
            }
            else
            {
                ddUStReduzierterBasisPreis.EditValue = ddUStBasisPreis.EditValue;
                txtReduzierterPreisBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtReduzierterPreisNetto.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
                txtBruttoPreis.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtBasePriceNEtto.EditValue), conv2Dec(ddUStBasisPreis), PropertiesClass);
            }

        }

        /// <summary>
        /// A change to the reduced rate recomputes only the reduced price, in the direction the
        /// mode gives.
        /// </summary>
        private void ddUStReduzierterBasisPreis_Validated(object sender, EventArgs e)
        {
            if (chkBruttoNetto.Checked)
                txtReduzierterPreisNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(
                    Convert.ToDecimal(txtReduzierterPreisBrutto.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
            else
                txtReduzierterPreisBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(
                    Convert.ToDecimal(txtReduzierterPreisNetto.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
        }

        /// <summary>
        /// Recomputes the side of the special contribution that the current mode locks.
        /// </summary>
        private void ddUstSonderBeitrag_Validated(object sender, EventArgs e)
        {
            if (chkBruttoNetto.Checked)
                txtSonderbeitragNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtSonderBetragBrutto.EditValue), conv2Dec(ddUstSonderBeitrag), PropertiesClass);
            else
                txtSonderBetragBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtSonderbeitragNetto.EditValue), conv2Dec(ddUstSonderBeitrag), PropertiesClass);
        }

        /// <summary>
        /// Net mode derives the third-party gross price and gross mode derives the net price, so
        /// the value the user can type is kept.
        /// </summary>
        private void ddUSt3rdParty_Validated(object sender, EventArgs e)
        {
            if (!chkBruttoNetto.Checked) txt3rdPartyPreisBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txt3rdPartyPreisNetto.EditValue), conv2Dec(ddUSt3rdParty), PropertiesClass); else
                txt3rdPartyPreisNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txt3rdPartyPreisBrutto.EditValue), conv2Dec(ddUSt3rdParty), PropertiesClass);
        }

        private void ddUStReduzierterBasisPreis_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Derives the base net price from the gross price typed and the base VAT rate.
        /// </summary>
        private void txtBruttoPreis_Validating(object sender, System.EventArgs e)
        {
            txtBasePriceNEtto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtBruttoPreis.EditValue), conv2Dec(ddUStBasisPreis), PropertiesClass);
        }

        /// <summary>
        /// Derives the base gross price from the net price typed.
        /// </summary>
        private void txtBasePriceNEtto_Validated(object sender, EventArgs e)
        {
            txtBruttoPreis.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtBasePriceNEtto.EditValue), conv2Dec(ddUStBasisPreis), PropertiesClass);
        }

        /// <summary>
        /// Derives the reduced net price from the reduced gross price and the reduced rate.
        /// </summary>
        private void txtReduzierterPreisBrutto_Validated(object sender, EventArgs e)
        {
            txtReduzierterPreisNetto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtReduzierterPreisBrutto.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
        }

        /// <summary>
        /// Derives the reduced gross price from the reduced net price.
        /// </summary>
        private void txtReduzierterPreisNetto_Validated(object sender, EventArgs e)
        {
            txtReduzierterPreisBrutto.EditValue = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtReduzierterPreisNetto.EditValue), conv2Dec(ddUStReduzierterBasisPreis), PropertiesClass);
        }

        /// <summary>
        /// The revenue account boxes and the cost centre boxes are switched separately by their own
        /// settings. Disabling a box keeps its text; resetBWLTextboxes clears it.
        /// </summary>
        private void setBWLBoxes()
        {
            if (PropertiesClass.BWLErloeskonten == CProperties.erloeskontenAnzeige.anzeigen)
            {
                txtDatevErloesKonto.Enabled = true;
                txtDatevErloesKontoSonderbetrag.Enabled = true;
            }
            else
            {
                txtDatevErloesKonto.Enabled = false;
                txtDatevErloesKontoSonderbetrag.Enabled = false;
            }
            if (PropertiesClass.BWLKostenstellen == CProperties.kostenstellenAnzeige.anzeigen)
            {
                txtDatevKostenstelleBasisbetrag.Enabled = true;
                txtDatevKostenstelleSonderbetrag.Enabled = true;
            }
            else
            {
                txtDatevKostenstelleBasisbetrag.Enabled = false;
                txtDatevKostenstelleSonderbetrag.Enabled = false;
            }
        }

        /// <summary>
        /// Empties all four booking boxes without changing whether they are enabled.
        /// </summary>
        private void resetBWLTextboxes()
        {
            txtDatevErloesKonto.Text = string.Empty;
            txtDatevErloesKontoSonderbetrag.Text = string.Empty;
            txtDatevKostenstelleBasisbetrag.Text = string.Empty;
            txtDatevKostenstelleSonderbetrag.Text = string.Empty;
        }

        /// <summary>
        /// Toolbar "new" with the tariff switched active, as new tariffs start.
        /// </summary>
        private void lblNeuerDatensatz_Click(object sender, EventArgs e)
        {
            // A missing organiser only triggers a warning; the new tariff is still created.
            if (isVeranstalterMissing())
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Veranstalterdefinieren);

            // Null event args are passed; the handler does not read them.
            barButtonItem1_ItemClick(sender, null);
            // Set after barButtonItem1_ItemClick, so it replaces whatever getValuesFromDB put into
            // the box.
            chkAktiv.Checked = true;
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            // Edit mode is entered only when setDBValues reports success, so a failed save leaves
            // the form in its current mode.
            if (setDBValues()) dataStatus = DataStatus.editMode;
        }

        /// <summary>
        /// Deletes the focused tariff like the toolbar; once it is gone the form is locked until the
        /// next tariff is chosen.
        /// </summary>
        private void lblDelete_Click(object sender, EventArgs e)
        {
            // With no focused row there is nothing to delete.
            if (gridMitgliedschaften.GetFocusedRow() == null) return;

            barButtonItem3_ItemClick(sender, null);
            // The form is locked only if the current tariff was really deleted. If the user
            // answered No or the delete failed, mitglied is still in place and the form stays as
            // it was.
            if (mitglied != null && mitglied.IsDeleted)
            {
                mitglied = null;
                lockForm();
            }
        }

        /// <summary>
        /// With several organiser addresses in use, a tariff needs at least one address marked as
        /// organiser.
        /// </summary>
        private bool isVeranstalterMissing()
        {
            // False whenever the single-organiser setting is in use. Otherwise it queries the
            // default XPO session for any tblTeilnehmer marked as organiser.
            return PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.mehrerVeranstalter
                && !new XPQuery<tblTeilnehmer>(XpoDefault.Session).Any(c => c.isVeranstalter);
        }

        private bool hasInvalidDescriptionCharacters()
        {
            // The characters "/" and ":" are rejected in the description.
            return txtDescription.Text.Contains("/") || txtDescription.Text.Contains(":");
        }

        private void txtDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel keeps the focus in the description box until the text is valid.
            if (hasInvalidDescriptionCharacters())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_UngueltigeZeichen);
                e.Cancel = true;
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to the edit-value handler so both events share the dont guard and
            // setRadioGroup.
            radioGroup1_Properties_EditValueChanged(sender, e);
        }

        /// <summary>
        /// The chosen type sets the flags that getValuesFromDB shows as this type. Vouchers, special
        /// admissions, invoices and course documents carry none of them, so for these the flags are
        /// cleared and locked as for a stored tariff of that type.
        /// </summary>
        private void cbTarifArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when dont is set, or when the lookup holds null or anything other than a
            // tarifArt.
            if (dont || !(lookUpEdittarifArt.EditValue is tblMitgliedschaft.tarifArt art)) return;

            // Each flag box is checked only when the type matches it and is unchecked otherwise,
            // so switching types clears the previous type's flag.
            chkRabattkarte.Checked = art == tblMitgliedschaft.tarifArt.Rabattkarte;
            checkEditPersonalAbrechnung.Checked = art == tblMitgliedschaft.tarifArt.Personalabrechnung;
            chkStornoTarif.Checked = art == tblMitgliedschaft.tarifArt.Storno;
            chkRueckwirkendeAbrechnung.Checked = art == tblMitgliedschaft.tarifArt.RueckwirkendeKursabrechnung;
            chkBasedOnCourse.Checked = art == tblMitgliedschaft.tarifArt.KursDefiniert;

            if (isTarifArtWithoutFlags(art))
            {
                chkBasedOnCourse.Enabled = false;
                checkEditPersonalAbrechnung.Enabled = false;
                chkRueckwirkendeAbrechnung.Enabled = false;
                chkExtendedInvoicing.Checked = false;
                chkExtendedInvoicing.Enabled = false;
                chkStornoTarif.Enabled = false;
                chkRabattkarte.Enabled = false;
            }
            else
            {
                // Coming back from a locked type: the flags are enabled again as the discount card
                // and the course-based setting allow.
                chkExtendedInvoicing.Enabled = true;
                // handleRabattItems re-applies the enable states that come with the discount card.
                chkRabattkarte.Enabled = true;
                handleRabattItems();
                // Called directly because the box may already be checked, in which case no
                // CheckedChanged event would fire. This locks again the controls that
                // handleRabattItems has just enabled.
                if (chkBasedOnCourse.Checked) chkBasedOnCourse_CheckedChanged(chkBasedOnCourse, EventArgs.Empty);
            }

            // The custom-value option is shown only for a voucher tariff when the tariff-ID payout
            // setting is on; for every other case it is hidden.
            if (art == tblMitgliedschaft.tarifArt.Gutschein && PropertiesClass.nutzeTarifIDAuszahlungsmechanismus == true)
                layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlItemUseCustomValueForGutschriftstarif.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Personal billing rules out the discount card and the course-based tariff, as these rule
        /// it out.
        /// </summary>
        private void checkEditPersonalAbrechnung_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only to checking the box; unchecking leaves the other two boxes as they are.
            if (dont || !checkEditPersonalAbrechnung.Checked) return;
            chkRabattkarte.Checked = false;
            chkBasedOnCourse.Checked = false;
        }

        /// <summary>
        /// Retroactive billing rules out the discount card and the course-based tariff, as these
        /// rule it out.
        /// </summary>
        private void chkRueckwirkendeAbrechnung_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only to checking; unchecking leaves the discount card and course basis
            // untouched.
            if (dont || !chkRueckwirkendeAbrechnung.Checked) return;
            chkRabattkarte.Checked = false;
            chkBasedOnCourse.Checked = false;
        }

        /// <summary>
        /// Returns early while dont is set, so cancellation state written by code does not reapply
        /// the field states.
        /// </summary>
        private void chkStornoTarif_CheckedChanged(object sender, EventArgs e)
        {
            if (dont) return;
            handleStornoFields();
        }

        /// <summary>
        /// Guarded like the cancellation box, because both boxes feed the same field logic.
        /// </summary>
        private void chkIsStronoInPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (dont) return;
            handleStornoFields();
        }

        /// <summary>
        /// As getValuesFromDB sets them for a stored tariff: a cancellation tariff takes either the
        /// percentage or the price boxes; without it the percentage is not used.
        /// </summary>
        private void handleStornoFields()
        {
            // The percentage option can be used only on a cancellation tariff, and turning that
            // off also clears it.
            chkIsStronoInPercentage.Enabled = chkStornoTarif.Checked;
            if (!chkStornoTarif.Checked) chkIsStronoInPercentage.Checked = false;

            // For example, cancellation on and percentage on opens the percentage box and locks
            // all four base and reduced price boxes. Cancellation on and percentage off locks the
            // percentage box and restores the gross/net states. The special and third-party boxes
            // are not touched in either case.
            bool inProzent = chkStornoTarif.Checked && chkIsStronoInPercentage.Checked;
            txtStornoPercentage.Enabled = inProzent;
            if (inProzent)
            {
                txtBasePriceNEtto.Enabled = false;
                txtBruttoPreis.Enabled = false;
                txtReduzierterPreisBrutto.Enabled = false;
                txtReduzierterPreisNetto.Enabled = false;
            }
            else
            {
                handleBruttoNettoFields();
            }
        }

        /// <summary>
        /// A rate picked from the list recomputes the prices at once, as leaving the box does; rates
        /// set while a tariff is loaded or while the form is locked do not.
        /// </summary>
        private void ddUStBasisPreis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dont || !layoutControlGroupMain.Enabled) return;
            ddUStBasisPreis_Validated(sender, e);
        }

        private void ddUstSonderBeitrag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dont || !layoutControlGroupMain.Enabled) return;
            ddUstSonderBeitrag_Validated(sender, e);
        }

        /// <summary>
        /// Clears the organiser; it is stored with the next save of the tariff.
        /// </summary>
        private void btnSetVeranstalter_Click(object sender, EventArgs e)
        {
            leVeranstalter.EditValue = null;
        }

        /// <summary>
        /// A price row keeps its gross price in step with its net price and VAT rate.
        /// </summary>
        private void gridEinzelPreise_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Rows that are not price details are left unchanged.
            PreisDetailsOnTarifsAndProducts preis = e.Row as PreisDetailsOnTarifsAndProducts;
            if (preis == null) return;
            // Both the net price and the VAT rate are taken from the row itself.
            preis.PreisBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(preis.PreisNetto, preis.VAT, PropertiesClass);
        }

        private void repNettoEinzelpreis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // During Validating the typed net price is not yet in the row, so the editor's value
            // is passed on. Cancelling keeps the cell in edit mode.
            e.Cancel = !setEinzelpreisBrutto(((DevExpress.XtraEditors.BaseEdit)sender).EditValue, false);
        }

        private void repEinzelPreisUST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // true marks the typed value as the VAT rate rather than the net price.
            e.Cancel = !setEinzelpreisBrutto(((DevExpress.XtraEditors.BaseEdit)sender).EditValue, true);
        }

        /// <summary>
        /// Recomputes the gross price of the focused price row from the net price or the VAT rate
        /// being entered. Returns false, after telling the user, when the entry is no number.
        /// </summary>
        private bool setEinzelpreisBrutto(object eingabe, bool istUSt)
        {
            decimal wert;
            try
            {
                // A null entry converts to 0 and is accepted as a price or rate of 0.
                wert = Convert.ToDecimal(eingabe);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_FalscherWert);
                return false;
            }

            PreisDetailsOnTarifsAndProducts preis = gridEinzelPreise.GetFocusedRow() as PreisDetailsOnTarifsAndProducts;
            if (preis != null)
            {
                // A typed rate is combined with the row's net price, and a typed net price with
                // the row's rate. For example, a typed net of 100 uses the row's VAT to produce
                // the gross.
                if (istUSt)
                    preis.PreisBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(preis.PreisNetto, wert, PropertiesClass);
                else
                    preis.PreisBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(wert, preis.VAT, PropertiesClass);
            }
            // Returns true even when no price row has focus, so the entry is accepted without any
            // recalculation.
            return true;
        }
    }
}
