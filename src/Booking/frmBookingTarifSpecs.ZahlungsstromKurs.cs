/*
 * Writes the payment schedule of a booked tariff as one cash-appointment record per instalment,
 * unless the course booking is already settled. It takes the instalment count from the selected
 * payment type and each execution date from the configured lead days or from the rows of
 * dtAusfuehrung. The gross amount is split evenly, and the base amount goes onto the first
 * instalment only. Each record gets bank data or cash markers, is saved, and may get ESR coding
 * lines and a replication entry. It then gets SEPA dates and is copied into a wrapper on
 * CashLoaders' shared list.
 */
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;
using System;
using System.ComponentModel;
using System.Data;

namespace MITETOR.Booking
{
	public partial class frmBookingTarifSpecs : XtraForm
	{
		/// <summary>
		/// The course booking of BookingMethods is already settled: no instalments are written.
		/// </summary>
		private bool BereitsAbgerechnet => BookingMethods.BereitsAbgerechnet;

		private void ZahlungsstromBuchen(tblTarifeTeilnehmer tarifReferenz, DataTable dtAusfuehrung, tblKursTimelineMainEntry main, KursOrganizer.paymentItem selectedZahlart, frmBookingSpecificationsNewPriceModel specs)
		{
			// When the booking is already settled, the method does nothing and no records or
			// wrappers are created.
			if (!BereitsAbgerechnet)
			{
				DataTable zahlungstermine = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
				DataTable zahlungstermineLeer = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();
				int aktuellerMonat = DateTime.Today.Month;
				int anzahlZeilen = zahlungstermineLeer.Rows.Count;
				int anzahlZahlungen;
				// With no payment type selected, the whole amount is due as a single payment.
				if (selectedZahlart == null)
				{
					anzahlZahlungen = 1;
				}
				else
				{
					// Any exception while reading the count falls back to one payment. A count of
					// zero or less skips the loop, so nothing is written and no division by that
					// count happens.
					try
					{
						anzahlZahlungen = selectedZahlart.anzahlZahlungen;
					}
					catch
					{
						anzahlZahlungen = 1;
					}
				}
				bool auszahlung = false;
				// These form fields are reset on every call, so cash receipt is judged anew for
				// each booking.
				barGeldAbgewickelt = false;
				BargeldErhalten = false;
				// The record counts as a payout only when the first invoice-amount entry exists
				// and has Rechnung false. With no entries it stays a normal charge.
				if (tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung.Count > 0)
				{
					tblRechnungsbetrag rechnungsbetrag = tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung[0];
					if (!rechnungsbetrag.Rechnung)
					{
						auszahlung = true;
					}
				}
				// False until the first instalment is written, so only that instalment carries the
				// base amount.
				bool sockelBetragGebucht = false;
				int i = 0;
				while (i < anzahlZahlungen)
				{
					tblCashTermine cashTermin = new tblCashTermine();
					cashTermin.AnzahlZahlungen = anzahlZahlungen;
					cashTermin.zahlungsNummerTeilzahlung = i + 1;
					cashTermin.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
					cashTermin.Auszahlung = (auszahlung ? true : false);
					cashTermin.isProcessedCashTermine = false;
					cashTermin.dateCreateCashTermine = DateTime.Now;
					if (anzahlZahlungen == 1)
					{
						int tageImVoraus = 0;
						// Lead days apply only when payment is not due immediately and a non-zero
						// value is configured. Convert.ToInt32 rounds the double to the nearest
						// integer.
						if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0.0)
						{
							tageImVoraus = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
						}
						if (tageImVoraus != 0)
						{
							// Example: 5 lead days and a FromDate of the 10th give the 5th, which
							// validateAusfuehrungstermin may still adjust.
							cashTermin.Ausfuehrungstermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * tageImVoraus));
						}
						else
						{
							cashTermin.Ausfuehrungstermin = DateTime.Today;
						}
					}
					else
					{
						// Any failure here, such as dtAusfuehrung having fewer rows than
						// instalments, shows a message and leaves the loop. Instalments already
						// saved stay saved.
						try
						{
							DateTime atermin = DateTime.MinValue;
							int tageImVoraus = 0;
							if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0.0)
							{
								tageImVoraus = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
							}
							if (tageImVoraus != 0)
							{
								if (i == 0)
								{
									atermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * tageImVoraus));
								}
								else
								{
									// Later instalments are spaced 30 days apart. Example:
									// FromDate March 1, 5 lead days, i = 2 gives March 1 + 55 days
									// = April 25.
									atermin = MITETOR.classes.CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * tageImVoraus + i * 30));
								}
								cashTermin.Ausfuehrungstermin = atermin;
							}
							else
							{
								atermin = DateTime.Today;
								// Without lead days, the date comes from column 0 of row i and is
								// parsed with the current culture.
								cashTermin.Ausfuehrungstermin = Convert.ToDateTime(dtAusfuehrung.Rows[i][0].ToString());
								// A date in an earlier year gets the current year. The year text
								// is replaced in the table cell itself, so dtAusfuehrung is
								// changed for the caller, and the cell is parsed again.
								if (cashTermin.Ausfuehrungstermin.Year < atermin.Year)
								{
									dtAusfuehrung.Rows[i][0] = dtAusfuehrung.Rows[i][0].ToString().Replace(cashTermin.Ausfuehrungstermin.Year.ToString(), atermin.Year.ToString());
									cashTermin.Ausfuehrungstermin = Convert.ToDateTime(dtAusfuehrung.Rows[i][0].ToString());
								}
							}
						}
						catch
						{
							XtraMessageBox.Show(this, TLS_AnzahlZahlungstermine);
							break;
						}
					}
					if (sockelBetragGebucht)
					{
						// Example: EndBetragBrutto 130, base 10, 3 instalments give (130 − 10) / 3
						// = 40 for each later instalment.
						cashTermin.CashBetrag = (EndBetragBrutto - PreisSockelBetragBruttoNachAuswahl) / (decimal)anzahlZahlungen;
					}
					else
					{
						// The first instalment gets 40 + 10 = 50, so the three instalments add up
						// to 130.
						cashTermin.CashBetrag = (EndBetragBrutto - PreisSockelBetragBruttoNachAuswahl) / (decimal)anzahlZahlungen + PreisSockelBetragBruttoNachAuswahl;
					}
					// The total discount is spread evenly, without a base-style share on the first
					// instalment.
					cashTermin.Rabatt = GesamtRabatt / (decimal)anzahlZahlungen;
					// The cash confirmation prompt appears only for cash payments without ESR. It
					// is asked again for every instalment, and a single Yes keeps BargeldErhalten
					// true.
					if (Bareinnahme && !PropertiesKO.nutzeESR && XtraMessageBox.Show(this, TLS_EmpfangGeldbestaetigen, TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						BargeldErhalten = true;
					}
					if (!Bareinnahme)
					{
						// Direct-debit data is copied from the participant's first bank account
						// entry.
						tblKonto konto = tarifReferenz.RefToTeilnehmer.TeilnehmerBank[0];
						cashTermin.Bank = konto.Bank;
						cashTermin.Blz = konto.Blz;
						cashTermin.Konto = konto.Konto;
						cashTermin.KontoInhaber = konto.KontoInhaber;
						cashTermin.Ort = konto.Ort;
						cashTermin.IBANKunde = konto.IBANCode;
						cashTermin.BICKunde = konto.BICCode;
						// The booking note uses ZusatzID or TNID, depending on the customer-number
						// setting.
						if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.Kundennummer)
						{
							cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.ZusatzID;
						}
						else
						{
							cashTermin.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.TNID;
						}
						// This counter is the zero-based loop index. For example, the second of
						// three instalments reads "(1/3)", while zahlungsNummerTeilzahlung holds
						// 2.
						cashTermin.Buchungsvermerk2 = "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + i + "/" + anzahlZahlungen + ")";
						cashTermin.Barzahlung = false;
					}
					else
					{
						cashTermin.Barzahlung = true;
						// Once cash is confirmed, only the first cash instalment written
						// afterwards is marked as paid and processed. barGeldAbgewickelt stops
						// later instalments from being marked too.
						if (BargeldErhalten && !barGeldAbgewickelt)
						{
							barGeldAbgewickelt = true;
							cashTermin.bezahltAm = DateTime.Now;
							cashTermin.paymentManuallyDocumented = true;
							cashTermin.isProcessedCashTermine = true;
							cashTermin.processedSpecialESR = true;
							cashTermin.ProcessIDCashTermine = "manuell - Kasse";
						}
						cashTermin.Buchungsvermerk3 = "Barzahlung";
					}
					cashTermin.OriginalNetto = EndBetragNetto;
					cashTermin.ReferenzTeilnehmerTarif = tarifReferenz;
					cashTermin.Besteller = BestellerID;
					if (cashTermin.Rabatt != 0m)
					{
						cashTermin.RabattText = addRabattText;
					}
					cashTermin.AnzeigeString = txtPreisAnzeige.Text;
					cashTermin.Mahnstufe = 0;
					cashTermin.SerializeAdditionalPricesPerProduct(dtEinzelpreise);
					cashTermin.RabattkartenSpeicher = getStringFromDataTable(dtRabattkartenTabelle);
					cashTermin.RabattText = addRabattText;
					// The net base amount is derived from the gross base using the
					// special-contribution tax rate.
					cashTermin.SockelBetragNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PreisSockelBetragBruttoNachAuswahl, UmsatzSteuerSatzSonderBeitrag, MITETOR.classes.publicProperties.Instance().PropertiesClass);
					cashTermin.SockelBetragText = PreisSockelBetragBeschreibung;
					// The main amount uses the reduced rate when the reduced special price is
					// checked.
					if (chkReduzierterSonderpreis.Checked)
					{
						cashTermin.UmsatzSteuerHauptbetrag = UmsatzSteuerSatzReduzierterHauptBetrag;
					}
					else
					{
						cashTermin.UmsatzSteuerHauptbetrag = UmsatzSteuerSatz;
					}
					cashTermin.UmsatzSteuerSockelBetrag = UmsatzSteuerSatzSonderBeitrag;
					cashTermin.UmsatzsteuerWertWaehrung = EndBetragEnthalteneUST;
					// Set here so that every later loop pass leaves the base amount out.
					sockelBetragGebucht = true;
					// The record is saved before the ESR step, which reads AutoIDCashTermin and
					// GroupForSummaryInt from it.
					cashTermin.Save();
					if (PropertiesKO.nutzeESR)
					{
						// The ESR lines are built from ZusatzID, so a missing customer number is
						// generated and saved on the participant first.
						if (string.IsNullOrEmpty(tarifReferenz.RefToTeilnehmer.ZusatzID))
						{
							tarifReferenz.RefToTeilnehmer.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tarifReferenz.RefToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
							tarifReferenz.RefToTeilnehmer.Save();
						}
						try
						{
							// The organizer's own account is used only when all three settings
							// allow it and the organizer has a bank entry. Every other case uses
							// the company account number.
							if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.unterstütze && PropertiesKO.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja && PropertiesKO.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.ja)
							{
								tblTeilnehmer veranstalter = dbLookUp.getTeilnehmerByID(main.VeranstalterAdresseID);
								if (veranstalter.TeilnehmerBank.Count > 0)
								{
									cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
									cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, veranstalter.TeilnehmerBank[0].Konto.ToString(), cashTermin.GroupForSummaryInt.ToString());
									cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(veranstalter.TeilnehmerBank[0].Konto.ToString(), PropertiesKO.AbrechnungInWaehrung, nurKontonummernSchreiben: true);
									cashTermin.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
									cashTermin.processedSpecialESR = false;
									cashTermin.Save();
								}
								else
								{
									cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
									cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());
									cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, nurKontonummernSchreiben: true);
									cashTermin.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
									cashTermin.processedSpecialESR = false;
									cashTermin.Save();
								}
							}
							else
							{
								cashTermin.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.GroupForSummaryInt.ToString());
								cashTermin.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTermin.AutoIDCashTermin.ToString(), cashTermin.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), cashTermin.GroupForSummaryInt.ToString());
								cashTermin.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, nurKontonummernSchreiben: true);
								cashTermin.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
								cashTermin.processedSpecialESR = false;
								cashTermin.Save();
							}
						}
						catch
						{
							// An ESR failure only shows a message. The already saved record stays,
							// and the loop goes on to the next instalment.
							XtraMessageBox.Show(this, TLS_SpeichernESRCodeFehler);
						}
					}
					// With replication on, each record gets a new GUID, a replication entry marked
					// as added, and another save.
					if (globaleWerte.Instance().nutzeReplikation)
					{
						cashTermin.repGuid = streamHelper.getGuid();
						streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Integer, replikationsStatus.repStatus.added, cashTermin.repGuid, null);
						cashTermin.Save();
					}
					// SEPA dates are set on the finished record, which is then copied into a
					// wrapper on the shared CashLoaders list so the list shows every record
					// written here.
					BookingMethods.setSEPADates(cashTermin);
					cashTermineWrapper wrapper = new cashTermineWrapper();
					CashLoaders.copyCashTerminToWrapper(wrapper, cashTermin);
					CashLoaders.Instance().cashWrapperList.Add(wrapper);
					i++;
				}
			}
		}
	}
}
