/*
 * Confirms a membership booking from the booking form and writes all of its records through the
 * shared BookingMethods state. The handler first validates the payment method, the membership
 * choice and the billing list. It then finds the payment configuration that matches the chosen
 * method and sets the cash and payment-stream flags. Next it resolves which running tariff the
 * booking is settled against, then books the membership, the payment stream, any value-credit card
 * changes and the invoice details. Finally it consumes the checked discount cards and handles
 * cards billed to a third party. Later steps read flags and the booked tariff that earlier steps
 * set, so the order of the steps matters.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using MITETOR;
using MITETOR.Booking;
using MITETOR.helperForms;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : XtraForm
    {
        /// <summary>
        /// Confirm handler of the booking form. Each validation failure sets the form's
        /// DialogResult to None, which keeps the modal dialog open, and clears formclose. Only a
        /// run that reaches the end sets DialogResult to OK.
        /// </summary>
        public void simpleButton1_Click(System.Object sender, System.EventArgs e)
		{
			// Set to true when the matched payment configuration has KontoRequired. It later
			// decides whether the booking counts as cash income (Bareinnahme) or not.
			bool boolNurMussFelderPruefen = false;
			//Hier wird nun die Mitgliedschaft gespeichert
			formclose = true;
			// The checks run in order, and only the first failing one shows its message: payment
			// method first, then the membership selection.
			if (cboZahlart.EditValue == "" | cboZahlart.EditValue == null)
			{
				XtraMessageBox.Show(this, TLS_Zahlungsmethodeangeben);
				DialogResult = DialogResult.None;
				formclose = false;
			}
			else if (BookingMethods.IDMitgliedschaft == 0)
			{
				XtraMessageBox.Show(this, TLS_Eintragwaehlen);
				DialogResult = DialogResult.None;
				formclose = false;
			}
			else
			{
				// Becomes true if at least one billing list entry is checked. If none is checked,
				// the method returns without a message and without changing DialogResult.
				bool zero = false;
				for (int a = 0; a < lstAbrechnung.ItemCount; a++)
				{
					if (lstAbrechnung.GetItemCheckState(a) == CheckState.Checked) zero = true;
				}

				if (zero == false) formclose = false;
				if (formclose == false) return;

                // Loaded here and read again further down, where its AsDefinedByCourse value
                // decides whether the booking shares the focused participant tariff.
                tblMitgliedschaft xppp = K3Daten.dbLookUp.getMitgliedschaftByID(BookingMethods.IDMitgliedschaft);

                // Only configurations with a payment method name are checked. Three ways of
                // matching exist: the payment item of a web booking, the combo selection, and an
                // externally set method name. Each match overwrites selectedZahlart, so when
                // several configurations match, the last one wins.
                foreach (var tt in pList.ClientConfiguration.Where(x => !string.IsNullOrEmpty(x.NameDesZahlverfahrens)))
                {
                    // In web booking mode, the combo box is moved to the entry whose text equals
                    // the web booking's payment name. The loop has no break, so the last equal
                    // entry is the one selected.
                    if (K3Daten.globaleWerte.Instance().setPaymentStatusFromWebBooking)
                    {
                        if (K3Daten.globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens == tt.NameDesZahlverfahrens)
                        {
                            for (int i = 0; i < cboZahlart.Properties.Items.Count; i++)
                            {
                                var wert = cboZahlart.Properties.Items[i].ToString();
                                if (wert == K3Daten.globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens)
                                {
                                    cboZahlart.SelectedIndex = i;
                                }
                            }

                            BookingMethods.selectedZahlart = tt;
                            // Instalment payments need a non-empty TerminGroup and more than one
                            // payment. For example, 12 payments create payment dates and set
                            // MultipleBuchungen; 1 payment sets it to false. The single &
                            // evaluates both sides.
                            if (tt.TerminGroup.ToString() != "" & tt.anzahlZahlungen > 1)
                            {
                                createZahlungstermine();
                                BookingMethods.MultipleBuchungen = true;
                            }
                            else
                            {
                                BookingMethods.MultipleBuchungen = false;
                            }

                            if (tt.KontoRequired) boolNurMussFelderPruefen = true;
                        }

                    }
                    else
                    {

                        // Without an externally defined method, the configuration is matched
                        // against the text of the currently selected combo item.
                        if (BookingMethods.boolZahlungsmethodeExternDefiniert == false)
                        {
                            if (cboZahlart.SelectedItem.ToString() == tt.NameDesZahlverfahrens)
                            {
                                BookingMethods.selectedZahlart = tt;
                                if (tt.TerminGroup.ToString() != "" & tt.anzahlZahlungen > 1)
                                {
                                    createZahlungstermine();
                                    BookingMethods.MultipleBuchungen = true;
                                }
                                else
                                {
                                    BookingMethods.MultipleBuchungen = false;
                                }

                                if (tt.KontoRequired) boolNurMussFelderPruefen = true;
                            }
                        }
                        else
                        {
                            // With an externally defined method, the match uses the name already
                            // stored in BookingMethods.Zahlungsmethode. That field is overwritten
                            // with the combo text further down in this method.
                            if (BookingMethods.Zahlungsmethode == tt.NameDesZahlverfahrens)
                            {
                                BookingMethods.selectedZahlart = tt;
                                if (tt.TerminGroup.ToString() != "" & tt.anzahlZahlungen > 1)
                                {
                                    createZahlungstermine();
                                    BookingMethods.MultipleBuchungen = true;
                                }
                                else
                                {
                                    BookingMethods.MultipleBuchungen = false;
                                }

                                if (tt.KontoRequired) boolNurMussFelderPruefen = true;
                            }
                        }
                    }
                }

				// A configuration that needs an account marks the booking as non-cash; otherwise
				// it is cash. In both branches zahlungsstromBuchen is only ever set to true here.
				// With later invoicing it keeps whatever value it already had.
				if (boolNurMussFelderPruefen)
				{
                    if (!BookingMethods.BuchungMitSpätererRechnungslegung) BookingMethods.zahlungsstromBuchen = true;
                    BookingMethods.Bareinnahme = false;
				}
				else
				{
					BookingMethods.Bareinnahme = true;
                    if (!BookingMethods.BuchungMitSpätererRechnungslegung) BookingMethods.zahlungsstromBuchen = true;
                }
                
				// BarGeldErhalten becomes true only on this path: cash booking, ESR not used or
				// the cash prompt forced, a positive total, and a payment text without "rechn" or
				// "bank" (case-insensitive). mitBarGeldAbfrage must also be set and the user must
				// answer Yes. For example, "Bank transfer" contains "bank" and stays false.
				BookingMethods.BarGeldErhalten = false;
				if (BookingMethods.Bareinnahme == true & (PropertiesKO.nutzeESR == false | PropertiesKO.BargeldAbfrageTrotzESRVerfahrens == true) & BookingMethods.EndBetragBrutto > 0m)
				{
					if (cboZahlart.SelectedItem.ToString().ToLower().Contains("rechn") || cboZahlart.SelectedItem.ToString().ToLower().Contains("bank"))
					{
						BookingMethods.BarGeldErhalten = false;
					}
				    else
					{
						if (BookingMethods.mitBarGeldAbfrage)
						{
							DialogResult co = XtraMessageBox.Show(this, TLS_EmpfangdesGeldesbestaetigen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
							if (co == DialogResult.Yes) BookingMethods.BarGeldErhalten = true;
						}
						else
						{
							BookingMethods.BarGeldErhalten = false;
						}
					}
				}
				// The running tariffs are keyed by the membership ID as a string, so the ID is
				// converted with ToString for the lookup.
				if (BookingMethods.dictLaufendeTarife.ContainsKey(BookingMethods.IDMitgliedschaft.ToString()))
				{
					try
					{
						// && binds tighter than ||. The booking is rejected if the tariff ends
						// before the membership start and is not retroactive, or if the start lies
						// before the tariff's FromDate. Example: tariff 1 Mar to 31 Dec with a
						// start on 15 Feb is rejected.
						tblTarifeTeilnehmer ttempRow = (K3Daten.tblTarifeTeilnehmer)gridTarifeTeilnehmer.GetRow(gridTarifeTeilnehmer.FocusedRowHandle);

						if (ttempRow.ToDate < normalDate(dateEditBeginnMitgliedschaft.DateTime) && !ttempRow.RefIDToTarif.isRueckwirkendeKursAbrechnung
						    || normalDate(dateEditBeginnMitgliedschaft.DateTime) < ttempRow.FromDate)
						{
							XtraMessageBox.Show(this, TLS_Tarifkannnichtverrechnetwerden);
							DialogResult = DialogResult.None;
							formclose = false;
							return;
						}
					}
					catch (Exception exc1)
					{
						// Any failure here, such as no focused row, is only written to the
						// console, and the booking goes on without the date check.
						Console.WriteLine(exc1.Message);
					}

					// Default for a running tariff. The loop below overrides it: AsDefinedByCourse
					// false gives true, true gives false.
					BookingMethods.BereitsAbgerechnet = true;


					// All memberships are loaded and compared to the selected ID as strings. Every
					// row is visited, and only the matching one changes the flag.
					var xp2 = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);
					IEnumerable<tblMitgliedschaft> person = from c in xp2 select c;
					foreach (var c in person)
					{
						if (c.AutoIDMitgliedschaft.ToString() == BookingMethods.IDMitgliedschaft.ToString())
						{
							bool tes = c.AsDefinedByCourse;
							if (tes == false)
							{
								BookingMethods.BereitsAbgerechnet = true;
							}
							else
							{
								BookingMethods.BereitsAbgerechnet = false;
							}
						}
					}

					// Counts the participant's current tariffs that belong to this membership.
					// Only when more than one exists does the user have to pick which one to
					// settle against.
					int anzVorhandeneTarife = 0;
					foreach (tblTarifeTeilnehmer t in BookingMethods.xpAktuelleTarifeTeilnehmer)
					{
						if (t.RefIDToTarif.AutoIDMitgliedschaft == BookingMethods.IDMitgliedschaft) anzVorhandeneTarife++;
					}

					if (anzVorhandeneTarife > 1)
					{
						using (DropDownDecision com = new DropDownDecision())
						{
							foreach (tblTarifeTeilnehmer t in BookingMethods.xpAktuelleTarifeTeilnehmer)
							{
								// The display text "Description gültig von: date VNummer: id" is
								// built the same way again below. The chosen entry is mapped back
								// by checking whether the selection contains that text.
								if (t.RefIDToTarif.AutoIDMitgliedschaft == BookingMethods.IDMitgliedschaft) com.comboList.Add(t.RefIDToTarif.Description + " gültig von: " + t.FromDate.ToShortDateString() + " VNummer: " + t.AutoIDNMTeilnehmerTarife);
							}

							// The choice is asked at most once while
							// verrechnungsIDDurchAuswahlVergeben stays true. After that, the
							// VerrechnungsID chosen before is kept.
							if (BookingMethods.verrechnungsIDDurchAuswahlVergeben == false)
							{
								com.loadForm();
								com.Text = TLS_Verrechnungstarifwaehlen;
								com.BackColor = Color.Red;
								// Cancelling the choice aborts the confirmation. formclose is
								// cleared and nothing has been booked yet.
								if (com.ShowDialog(this) == DialogResult.Cancel)
								{
									formclose = false;
									return;
								}
								BookingMethods.verrechnungsIDDurchAuswahlVergeben = true;

								foreach (tblTarifeTeilnehmer t in BookingMethods.xpAktuelleTarifeTeilnehmer)
								{
									string tnn = t.RefIDToTarif.Description + " gültig von: " + t.FromDate.ToShortDateString() + " VNummer: " + t.AutoIDNMTeilnehmerTarife;
									if (com.selectedValue.Contains(tnn)) BookingMethods.VerrechnungsID = t;
								}
							}
						}
					}

					// Without a user choice, the settlement tariff comes straight from the
					// running-tariffs dictionary. TryGetValue leaves it null if the key were
					// missing.
					if (BookingMethods.verrechnungsIDDurchAuswahlVergeben == false)
					{
						tblTarifeTeilnehmer ergg;
						BookingMethods.dictLaufendeTarife.TryGetValue(BookingMethods.IDMitgliedschaft.ToString(), out ergg);
						BookingMethods.VerrechnungsID = ergg;
					}
				}
				else
				{
					// No running tariff exists for this membership, so there is nothing to settle
					// against and the invoice-detail step further down is allowed.
					BookingMethods.BereitsAbgerechnet = false;
					BookingMethods.VerrechnungsID = null;
				}

				// A membership not defined by course shares the focused participant tariff. That
				// row is marked as used for settlement and saved, and a replication change is
				// logged; any error in this is ignored. The flags below then turn off the payment
				// stream and mark the booking as settled.
				if (xppp.AsDefinedByCourse == false)
				{
					boolShareWithTarif = true;
					try
					{
						// bei Tarifenteilnehmer
						tblTarifeTeilnehmer tt = (K3Daten.tblTarifeTeilnehmer)gridTarifeTeilnehmer.GetRow(gridTarifeTeilnehmer.FocusedRowHandle);
						tt.ZurVerrechnungGenutzt = true;
						tt.Save();
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, tt.repGuid, null);
                        }
                    }
                    catch { }

					// The normalised start date and the membership object are handed over for the
					// shared booking with Mit below.
					BookingMethods.getStartDate = normalDate(dateEditBeginnMitgliedschaft.DateTime);

					BookingMethods.Mit = xppp;
					BookingMethods.BereitsAbgerechnet = true;
					// This overrides the true value set earlier, so no payment stream is booked
					// for a shared booking.
					BookingMethods.zahlungsstromBuchen = false;
					
				}
				else
				{
					boolShareWithTarif = false;
				}

				//Hier wird die physiche Buchung Tarife Teilnehmer NM_Teilnehmer Tarife durchgeführt
				if (BookingMethods.MehrfachBuchungTeilnehmer)
				{
					// In a group booking, cash and invoice group numbers are drawn only for the
					// first participant (counter 0 to 1). Later participants reuse them while the
					// counter goes on to 2, 3 and so on. A single booking always draws fresh
					// numbers.
					if (BookingMethods.MehrfachBuchungLaufendeNummer == 0)
					{
						BookingMethods.MehrfachBuchungLaufendeNummer++;
						BookingMethods.MehrfachbuchungCashNummer = CashNummernCheck();
						BookingMethods.MehrfachbuchungRechungsGruppenNummer = RENummernCheck();
					}
					else
					{
						BookingMethods.MehrfachBuchungLaufendeNummer++;
					}
				}
				else
				{
					BookingMethods.MehrfachbuchungCashNummer = CashNummernCheck();
					BookingMethods.MehrfachbuchungRechungsGruppenNummer = RENummernCheck();
				}

				// The texts of the booking form are copied into BookingMethods before the booking
				// calls below.
				BookingMethods.Buchungstext = memoEdit1.Text;
				BookingMethods.Buchungsart = cboBuchungsmethode.Text;
				BookingMethods.Zahlungsmethode = cboZahlart.Text;

				// Übergabe des ausgewählten Tarifs an die Buchungsmethode durch das Form  
				BookingMethods.ausgewaelterTarifDesTeilnehmers = null;

				// A shared booking first books against the membership object with main set to
				// true. The regular booking by membership ID follows unless contract management is
				// switched off.
				if (boolShareWithTarif) bookPersonMembership(BookingMethods.Mit, BookingMethods.teil, true, this);
				if (BookingMethods.keineVertragsverwaltungErstellen==false)
				{
				   bookPersonMembership(BookingMethods.IDMitgliedschaft, BookingMethods.teil, BookingMethods.main, this);
					// The value was reset to null just above, so null here means the booking call
					// set no tariff. The later steps read this field as the booked contract.
					if (BookingMethods.ausgewaelterTarifDesTeilnehmers == null)
					{
						XtraMessageBox.Show(this, "BookingMethods.ausgewaelterTarifDesTeilnehmers == null - Parameter NULL - Keine Vertragsbuchung!!!!");
					}
				}
				else
				{
					XtraMessageBox.Show(this, "BookingMethods.keineVertragsverwaltungErstellen - Parameter auf true - Keine Vertragsbuchung!!!!");
				}

                // The payment stream is booked only when zahlungsstromBuchen is set and the total
                // is above 0.009999, i.e. at least one cent, unless zero invoices are allowed.
                // Example: a total of 0.00 with zero invoices not allowed skips to the else
                // branch.
                if (BookingMethods.zahlungsstromBuchen && (BookingMethods.EndBetragBrutto > System.Convert.ToDecimal(0.009999) || MITETOR.classes.publicProperties.Instance().PropertiesClass.ErlaubeNULLRechnungen == true))
				{
					// When no contract is created, the tariff handed over by the booking form
					// stands in as the booked tariff for the payment stream and the course units.
					if (BookingMethods.keineVertragsverwaltungErstellen && BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null) BookingMethods.ausgewaelterTarifDesTeilnehmers = BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract;
					ZahlungsstromBuchen(BookingMethods.ausgewaelterTarifDesTeilnehmers, BookingMethods.Teminliste, BookingMethods.main, BookingMethods.selectedZahlart, this);
					if (BookingMethods.keineVertragsverwaltungErstellen) BookingMethods.setCourseUnitsDuringBooking(BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract, false);
					if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden && BookingMethods.keineVertragsverwaltungErstellen == false && BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract == null) BookingMethods.setCourseUnitsDuringBooking(BookingMethods.ausgewaelterTarifDesTeilnehmers, false);

                    // A negative total can be kept as value credit. The query takes the first
                    // not-expired card with a positive value for the configured credit tariff and
                    // the same participant. If none exists, a new card is created.
                    if (BookingMethods.EndBetragBrutto < 0m && PropertiesKO.nutzeWertguthabenMechanismus == true && PropertiesKO.TarifIDWertguthabenMechanismus > 0)
                    {
                        if (XtraMessageBox.Show(this, TLS_Rabattkarteerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var xpp = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                            var rabattcard = xpp.Where(c => c.RefIDToTarif.AutoIDMitgliedschaft == PropertiesKO.TarifIDWertguthabenMechanismus && c.RefToTeilnehmer.TNID == K3Daten.BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer.TNID && c.Expired == false && c.abweichenderRabattkartenwert > 0).FirstOrDefault();
                            if (rabattcard != null)
                            {
                                decimal alterbetrag = rabattcard.abweichenderRabattkartenwert;
                                decimal neuerBetrag = rabattcard.abweichenderRabattkartenwert + BookingMethods.EndBetragBrutto;
                                rabattcard.BuchungsvermerkHistorisch = rabattcard.BuchungsvermerkHistorisch + " Alter Wert :" + rabattcard.abweichenderRabattkartenwert;
                                // This subtracts the negative total, so the credit is added to
                                // the card value. For example, card 30 and total −20 gives
                                // 30 − (−20) = 50. alterbetrag and neuerBetrag are not used.
                                rabattcard.abweichenderRabattkartenwert = rabattcard.abweichenderRabattkartenwert - BookingMethods.EndBetragBrutto;
                                rabattcard.Save();
                            }
                            else
                            {
                                // The new card holds the credit as a positive value, e.g. a total
                                // of −20 gives 20. It is valid for three years from today and gets
                                // fresh GUIDs for its voucher code and its replication key.
                                tblMitgliedschaft ma = XpoDefault.Session.GetObjectByKey<tblMitgliedschaft>(PropertiesKO.TarifIDWertguthabenMechanismus);
                                if (ma != null)
                                {
                                    tblTarifeTeilnehmer neueRabattKarte = new tblTarifeTeilnehmer();
                                    neueRabattKarte.abweichenderRabattkartenwert = BookingMethods.EndBetragBrutto * -1;
                                    neueRabattKarte.Anmeldeart = "automatische Erzeugung";
                                    neueRabattKarte.Besteller = BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer;
                                    neueRabattKarte.Buchungsvermerk = "Wertguthaben Store";
                                    neueRabattKarte.CountDatesLeft = 1;
                                    neueRabattKarte.CustomerLanguage = BookingMethods.ausgewaelterTarifDesTeilnehmers.CustomerLanguage;
                                    neueRabattKarte.dateCreate = DateTime.Now;
                                    neueRabattKarte.Expired = false;
                                    neueRabattKarte.FromDate = DateTime.Today;
                                    neueRabattKarte.GutscheinCode = streamHelper.getGuid();
                                    neueRabattKarte.RabattCard = true;
                                    neueRabattKarte.RabattKartentext = "wertguthaben";
                                    neueRabattKarte.RabattText = "wertguthaben";
                                    neueRabattKarte.RefIDToTarif = ma;
                                    neueRabattKarte.RefToTeilnehmer = BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer;
                                    neueRabattKarte.repGuid = K3Daten.streamHelper.getGuid();
                                    neueRabattKarte.ToDate = DateTime.Today.AddYears(3);
                                    neueRabattKarte.Save();

                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.NewData, neueRabattKarte.repGuid, null);
                                    }
                                }
                            }
                        }
                    }

                    // A positive total can be paid from the stored-value card found by the
                    // configured voucher code. It is debited only if the card's orderer is the
                    // booked participant. Example: card 50, total 20 gives 30.
                    if (BookingMethods.EndBetragBrutto > 0m && PropertiesKO.nutzeWertguthabenMechanismusUmbuchung == true && PropertiesKO.TarifIDWertguthabenMechanismus > 0)
                    {
                        if (XtraMessageBox.Show(this, TLS_UmbuchungWertguthabenspeicher, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var rabattcard = K3Daten.dbLookUp.getRabattKarteByGutscheincode(PropertiesKO.UmbuchungsIDWertguthabenspeicher);

                            if (rabattcard != null)
                            {
                                decimal alterbetrag = rabattcard.abweichenderRabattkartenwert;
                                decimal neuerBetrag = rabattcard.abweichenderRabattkartenwert - BookingMethods.EndBetragBrutto;

                                if (rabattcard.Besteller.TNID == K3Daten.BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer.TNID)
                                {
                                    rabattcard.BuchungsvermerkHistorisch = rabattcard.BuchungsvermerkHistorisch + " Alter Wert :" + rabattcard.abweichenderRabattkartenwert;
                                    rabattcard.abweichenderRabattkartenwert = neuerBetrag;
                                    rabattcard.Save();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same credit flow as above for a negative total when no payment stream was
                    // booked. Here the form's tariff replaces the booked one before the card
                    // query, because the branch above was not run.
                    if (BookingMethods.EndBetragBrutto < 0m && PropertiesKO.nutzeWertguthabenMechanismus == true && PropertiesKO.TarifIDWertguthabenMechanismus > 0)
                    {
                        if (XtraMessageBox.Show(this, TLS_Rabattkarteerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var xpp = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                            if (BookingMethods.keineVertragsverwaltungErstellen && BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null) BookingMethods.ausgewaelterTarifDesTeilnehmers = BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract;
                            var rabattcard = xpp.Where(c => c.RefIDToTarif.AutoIDMitgliedschaft == PropertiesKO.TarifIDWertguthabenMechanismus && c.RefToTeilnehmer.TNID == K3Daten.BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer.TNID && c.Expired == false && c.abweichenderRabattkartenwert>0).FirstOrDefault();
                            if (rabattcard != null)
                            {
                                decimal alterbetrag = rabattcard.abweichenderRabattkartenwert;
                                decimal neuerBetrag = rabattcard.abweichenderRabattkartenwert + BookingMethods.EndBetragBrutto;
                                rabattcard.BuchungsvermerkHistorisch = rabattcard.BuchungsvermerkHistorisch + " Alter Wert :" + rabattcard.abweichenderRabattkartenwert;
                                // As above, subtracting the negative total adds the credit: card
                                // 30 and total −20 give 50.
                                rabattcard.abweichenderRabattkartenwert = rabattcard.abweichenderRabattkartenwert - BookingMethods.EndBetragBrutto;
                                rabattcard.Save();
                            }
                            else
                            {
                                tblMitgliedschaft ma = XpoDefault.Session.GetObjectByKey<tblMitgliedschaft>(PropertiesKO.TarifIDWertguthabenMechanismus);
                                if (ma != null)
                                {
                                    tblTarifeTeilnehmer neueRabattKarte = new tblTarifeTeilnehmer();
                                    neueRabattKarte.abweichenderRabattkartenwert = BookingMethods.EndBetragBrutto * -1;
                                    neueRabattKarte.Anmeldeart = "automatische Erzeugung";
                                    neueRabattKarte.Besteller = BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer;
                                    neueRabattKarte.Buchungsvermerk = "Wertguthaben Store";
                                    neueRabattKarte.CountDatesLeft = 1;
                                    neueRabattKarte.CustomerLanguage = BookingMethods.ausgewaelterTarifDesTeilnehmers.CustomerLanguage;
                                    neueRabattKarte.dateCreate = DateTime.Now;
                                    neueRabattKarte.Expired = false;
                                    neueRabattKarte.FromDate = DateTime.Today;
                                    neueRabattKarte.GutscheinCode = streamHelper.getGuid();
                                    neueRabattKarte.RabattCard = true;
                                    neueRabattKarte.RabattKartentext = "wertguthaben";
                                    neueRabattKarte.RabattText = "wertguthaben";
                                    neueRabattKarte.RefIDToTarif = ma;
                                    neueRabattKarte.RefToTeilnehmer = BookingMethods.ausgewaelterTarifDesTeilnehmers.RefToTeilnehmer;
                                    neueRabattKarte.repGuid = K3Daten.streamHelper.getGuid();
                                    neueRabattKarte.ToDate = DateTime.Today.AddYears(3);
                                    neueRabattKarte.Save();

                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.NewData, neueRabattKarte.repGuid, null);
                                    }
                                }
                            }
                        }
                    }
                }

                // Invoice details are written only when the booking is not settled against an
                // existing tariff and the total is at least about one cent.
                if (BookingMethods.BereitsAbgerechnet == false && BookingMethods.EndBetragBrutto > System.Convert.ToDecimal(0.009999)) rechnungsDetailsErstellen(BookingMethods.ausgewaelterTarifDesTeilnehmers, BookingMethods.main, this);

                // Set whenever a card was marked as used in a branch below, so the fallback at the
                // end does not mark it a second time. It is declared outside the loop and reset
                // for each checked card.
                bool test46 = false;
				// Discount cards are consumed only when no tariff is shared. The checked list
				// position anz is looked up at the same index in xpRabattKarte, so both lists must
				// be in the same order.
				if (boolShareWithTarif == false)
				{
					for (int anz = 0; anz < chkLstRabattkarten.Items.Count; anz++)
					{
						if (chkLstRabattkarten.Items[anz].CheckState == CheckState.Checked)
						{

							bool endgueltig = false;
							test46 = false;

							try
							{
								var findobj = BookingMethods.xpRabattKarte[anz];
								if (findobj != null)
								{
									// The usage note with the contract number and time is only
									// written to the database by one of the Save calls below.
									findobj.Buchungsvermerk = findobj.Buchungsvermerk + " genutzt bei Vertrag: " + BookingMethods.ausgewaelterTarifDesTeilnehmers.AutoIDNMTeilnehmerTarife + " am: " + DateTime.Now;

									// Wenn die Rabattkarte von einem Tarif ist, der Einmalstundenwert (BasePrice) 0 hat und wg. einer Stundenvorauszahlung z.B. 20 Std. 9 Stunden aufweist, dann wird hier eine Stunde abgebucht.

									// dies nur durchführen, wenn der Tarif nicht bezahlt wird.

									if (findobj.RefIDToTarif.PaymentForSingleEvents & findobj.RefIDToTarif.BasePrice == decimal.Zero)
									{

										// First rule: a card whose per-event tariff has a zero
										// base price, not in percent mode, used for a booking that
										// is not duration-based. If the booked tariff is per-event
										// with a price, its CountDatesLeft is subtracted;
										// otherwise the card drops to 0. Example: 9 left, booked 1
										// gives 8.
										if (BookingMethods.ausgewaelterTarifDesTeilnehmers.RefIDToTarif.PaymentForDuration == false)
										{
											if (findobj.RefIDToTarif.RabattkarteProzent == false)
											{
												// und nur, wenn Prozente bei der Rabattkarte nicht aktiv sind!!!!!!!!!

												if (BookingMethods.ausgewaelterTarifDesTeilnehmers.RefIDToTarif.PaymentForSingleEvents == true && BookingMethods.ausgewaelterTarifDesTeilnehmers.RefIDToTarif.BasePrice > 0m)
												{
													findobj.CountDatesLeft = findobj.CountDatesLeft - BookingMethods.ausgewaelterTarifDesTeilnehmers.CountDatesLeft;
												}
												else
												{
													findobj.CountDatesLeft = 0;
												}
												// Zero or fewer dates left expires the card. test46
												// is set only in this case, so a card that still has
												// dates goes on to the fallback below.
												if (!(findobj.CountDatesLeft > 0))
												{
													findobj.Expired = true;
													findobj.ZurVerrechnungGenutzt = true;
                                                    test46 = true;
												}

                                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                                {
                                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, findobj.repGuid, null);
                                                }
                                                findobj.Save();
											}

										}
									}


									// Second rule: a per-event card with a positive base price
									// loses one date per booking that is not duration-based.
									// Example: 1 left gives 0, and the card expires.
									if (findobj.RefIDToTarif.PaymentForSingleEvents & findobj.RefIDToTarif.BasePrice > 0m)
									{

										if (BookingMethods.ausgewaelterTarifDesTeilnehmers.RefIDToTarif.PaymentForDuration == false)
										{
											findobj.CountDatesLeft = findobj.CountDatesLeft - 1;
											if (!(findobj.CountDatesLeft > 0))
											{
												findobj.Expired = true;
												findobj.ZurVerrechnungGenutzt = true;
                                                test46 = true;
											}
                                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                            {
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, findobj.repGuid, null);
                                            }
                                            findobj.Save();
										}
									}

									// Third rule: a zero-price per-event card in percent mode
									// loses one date. It excludes the first rule through
									// RabattkarteProzent.
									if (findobj.RefIDToTarif.PaymentForSingleEvents & findobj.RefIDToTarif.BasePrice == decimal.Zero)
									{

										if (BookingMethods.ausgewaelterTarifDesTeilnehmers.RefIDToTarif.PaymentForDuration == false)
										{
											if (findobj.RefIDToTarif.RabattkarteProzent == true)
											{
												findobj.CountDatesLeft = findobj.CountDatesLeft - 1;
												if (!(findobj.CountDatesLeft > 0))
												{
													findobj.Expired = true;
													findobj.ZurVerrechnungGenutzt = true;
                                                    test46 = true;
												}
                                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                                {
                                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, findobj.repGuid, null);
                                                }
                                                findobj.Save();
											}

										}
									}

									// Wenn die Rabattkarte von einem Tarif ist, wo man mehr als 1 mal mit buchen kann wie einem Familienpass dann soll dort beim einlösen nicht der Zähler höher werden, der soll nach dem ersten einlösen immer gleich bleiben.
									if (findobj.RefIDToTarif.PaymentForDuration == true && findobj.RefIDToTarif.BasePrice == decimal.Zero)
									{
										// A duration-based zero-price card whose description
										// contains "familienpass" is only marked as used. Its
										// count stays the same and it never expires here. Any
										// other such card loses one date and expires at zero or
										// below.
										if (findobj.RefIDToTarif.Description.ToLower().Contains("familienpass"))
										{
											findobj.ZurVerrechnungGenutzt = true;
                                            test46 = true;
                                        }
                                        else
										{
											findobj.CountDatesLeft = findobj.CountDatesLeft - 1;
											findobj.ZurVerrechnungGenutzt = true;
                                            test46 = true;
                                        }

										if (findobj.CountDatesLeft <= 0 && !findobj.RefIDToTarif.Description.ToLower().Contains("familienpass"))
										{
											findobj.Expired = true;
											findobj.ZurVerrechnungGenutzt = true;
                                            test46 = true;
                                        }

                                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, findobj.repGuid, null);
                                        }
                                        findobj.Save();
                                    }
                                
								}

								// Fallback when no rule set test46: the card is marked as used for
								// settlement, logged for replication and saved. This also covers
								// cards that still have dates left after a decrement.
								if(test46==false)
								{
									findobj.ZurVerrechnungGenutzt = true;

                                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, findobj.repGuid, null);
                                    }
                                    findobj.Save();
								}
							}
							catch
							{
							}
						}
					}
				} 

				// Cards billed to a third party are handled only after the person dialog returns
				// OK. Each card gets that person as orderer, is linked to the booked contract,
				// saved and logged, and its own payment stream is booked. If the dialog is
				// cancelled, none of this happens.
				if(BookingMethods.RabattKartenMitWeiterberechnung.Count>0)
				{
					frmPeopleHelper fr56 = new frmPeopleHelper();
					if(fr56.ShowDialog(this)==DialogResult.OK)
					{
                        foreach (var p in BookingMethods.RabattKartenMitWeiterberechnung)
						{
							p.Datensatz.Besteller = fr56.teilnehmerAuswahl;
							p.Datensatz.RabattCardUsedWithCourseTarif = BookingMethods.ausgewaelterTarifDesTeilnehmers.AutoIDNMTeilnehmerTarife;
							p.Datensatz.Save();
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.ChangeData, p.Datensatz.repGuid, null);
                            }
                            ZahlungsstromBuchenBeiAbrechnungRabattkarteDrittePartei(p.Datensatz, BookingMethods.ausgewaelterTarifDesTeilnehmers, p, this);
						}
					}
				}

			


				// Reached only when no early return happened, so the dialog closes as confirmed.
				DialogResult = DialogResult.OK;
			}
		}
	}
}
