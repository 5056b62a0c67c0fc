/*
 * Turns a course booking's computed prices into saved records: one invoice amount record, and one
 * cash term per instalment of the chosen payment method. Both methods read totals, tax rates and
 * the extra-cost and discount-card tables from BookingMethods, and they read settings from
 * PropertiesKO. The payment-term method first divides these amounts across the instalments. A loop
 * then builds, saves and enriches one term per instalment: due date, amount, bank or cash details,
 * reference lines, and optional flat-rate tax recalculation, payment-slip coding and replication.
 * Each finished term is appended to the shared CashLoaders lists, and the form field
 * barGeldAbgewickelt carries across the loop so at most one cash term per call is marked as paid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using DevExpress.XtraGrid.Views.Layout;
using MITETOR.classes;

namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes one cash term per instalment of the selected payment method. Each term gets its
        /// amount, due date, bank or cash details, references and, if enabled, payment-slip codes.
        /// Each term is then added to the in-memory cash lists. Nothing is booked if the booking is
        /// already settled or will be invoiced later.
        /// </summary>
        /// <summary>
        /// Writes the invoice record of the course booking from the amounts of BookingMethods,
        /// numbered with the invoice group drawn for the booking. With no contract it only shows a
        /// message and saves nothing.
        /// </summary>
        private void rechnungsDetailsErstellen(tblTarifeTeilnehmer tarifReferenz, tblKursTimelineMainEntry time, frmBookingSpecificationsNewPriceModel specs)
        {
            if (tarifReferenz == null)
            {
                XtraMessageBox.Show(this, TLS_UnbekannterFehler);
                return;
            }

            // The record always covers one unit and is flagged as an invoice. It starts
            // unprocessed and is switched to processed further down only in immediate invoicing
            // mode.
            tblRechnungsbetrag re = new tblRechnungsbetrag();
            re.Einheiten = 1;
            re.Rechnung = true;
            re.Processed = false;
            re.ReferenzTeilnehmerTarif = tarifReferenz;
            re.Rabatt = BookingMethods.Rabatt;
            re.NettoBetrag = BookingMethods.EndBetragNetto;
            // Steuer and UmsatzSteuerHauptbetrag both take the main tax rate. The base fee carries
            // its own special rate, and the currency value is the tax contained in the final
            // amount.
            re.Steuer = BookingMethods.UmsatzSteuerSatz;
            re.UmsatzSteuerHauptbetrag = BookingMethods.UmsatzSteuerSatz;
            re.UmsatzSteuerSockelBetrag = BookingMethods.UmsatzSteuerSatzSonderBeitrag;
            re.UmsatzsteuerWertWaehrung = BookingMethods.EndBetragEnthalteneUST;
            re.SockelBetragText = BookingMethods.PreisSockelBetragBeschreibung;
            // The stored base fee is net. It is converted from the gross base fee chosen in the
            // form using the special base-fee rate, not the main rate.
            re.SockelBetragNetto = BruttoNetto.getCalculatedNettoValue(BookingMethods.PreisSockelBetragBruttoNachAuswahl, BookingMethods.UmsatzSteuerSatzSonderBeitrag, PropertiesKO);
            // Example booking text: a course named Yoga gives 'Kursname: Yoga - Zeitraum: <from> -
            // <to>', with both contract dates in the current culture's short date format.
            re.Buchungstextbasal = string.Format("Kursname: {0} - Zeitraum: {1} - {2}", time.Kursname, tarifReferenz.FromDate.ToShortDateString(), tarifReferenz.ToDate.ToShortDateString());
            re.Abrechnungstag = DateTime.Today;
            re.Bareinnahme = BookingMethods.Bareinnahme;
            // The creator is the user currently logged in through the login form singleton.
            re.CreatorRE = Datenbank.Login.frm_login.Instance().User;
            re.dateCreateRE = DateTime.Today;
            re.Zahlungsart = BookingMethods.Zahlungsmethode;
            re.Besteller = tarifReferenz.Besteller;
            // The course id is stored as the string form of its Guid, not as a reference.
            re.GuidDesKurses = time.GuidKursID.ToString();

            // The group number is read once. It is used both as the running invoice number and, in
            // immediate mode, as the basis of ProcessID.
            int nummer = BookingMethods.MehrfachbuchungRechungsGruppenNummer;
            re.FortlaufendeRENumb = nummer;
            // In immediate invoicing mode the record is closed at once. Example: with the prefix
            // option on, prefix 'RE' and number 1042 give ProcessID 'RE1042'; with the option off
            // it is just '1042'. In any other mode Processed stays false and ProcessID is left
            // unset.
            if (PropertiesKO.Rechnungsmodus == CProperties.Rechnungsstellungsmodus.Sofort)
            {
                re.Processed = true;
                re.ProcessID = PropertiesKO.TextVorRechnungsnummer == CProperties.RechnungsnummerPlusText.ja ? PropertiesKO.DerTextVorRechnungsnummer + nummer : nummer.ToString();
            }

            // The discount-card table is serialised to a string, so the record keeps a snapshot of
            // the cards as they are when it is saved.
            re.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(BookingMethods.dtRabattkartenTabelle);
            // The text currently shown in the price display box is copied as it stands.
            re.AnzeigeString = txtPreisAnzeige.Text;
            // With replication on, the record gets a fresh repGuid and a replication entry is
            // registered under it before the save, so both refer to the same id.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                re.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblRechnungsbetrag, replikationsStatus.repStatus.nichtsemden, re.repGuid, null);
            }
            re.Save();
        }

        /// <summary>
        /// Works in three phases. It settles the instalment count and the payout flag, splits the
        /// extra-cost and discount-card tables into one table per instalment, then loops once per
        /// instalment to build and save a tblCashTermine. Each term may be saved several times,
        /// because later steps use values set by the first save.
        /// </summary>
        private void ZahlungsstromBuchen(tblTarifeTeilnehmer tarifReferenz, DataTable dtAusfuehrung, tblKursTimelineMainEntry main, KursOrganizer.paymentItem selectedZahlart, frmBookingSpecificationsNewPriceModel specs)
        {
            if (BookingMethods.BereitsAbgerechnet)
            {
                return;
            }

            if (BookingMethods.BuchungMitSpätererRechnungslegung)
            {
                return;
            }

            // When contract creation is switched off and no contract is passed, the tariff kept in
            // BookingMethods is used as the contract for everything below.
            if (BookingMethods.keineVertragsverwaltungErstellen && tarifReferenz == null)
            {
                tarifReferenz = BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract;
            }

            int anzahlZahlungen;
            // A missing payment method counts as a single payment, and such terms are labelled
            // 'Bar' further down. If reading the count from the method throws, one payment is
            // assumed as well.
            if (selectedZahlart == null)
            {
                anzahlZahlungen = 1;
            }
            else
            {
                try
                {
                    anzahlZahlungen = selectedZahlart.anzahlZahlungen;
                }
                catch
                {
                    anzahlZahlungen = 1;
                }
            }
            // Reset on every call. The loop sets this form field on the first cash term marked as
            // received, so later instalments of the same booking stay open.
            barGeldAbgewickelt = false;

            // If the contract already has invoice records and the first one is not flagged as an
            // invoice, every term of this booking is stored as a payout.
            bool boolAuszahlung = false;
            if (tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung.Count > 0)
            {
                var foundInvoices = tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung[0];
                if (!foundInvoices.Rechnung)
                {
                    boolAuszahlung = true;
                }
            }

            /// evenly across cash terms divided extra costs
            var dtExtraKostenInPart = BookingMethods.dtExtraKosten.Copy();
            // Both copies are taken before the tables are divided below. That way
            // dtExtraKostenInPart and dtRabattkarten keep the full, undivided amounts used for
            // whole-invoice terms.
            var dtRabattkarten = BookingMethods.dtRabattkartenTabelle.Copy();
            // These lists collect one table per instalment, and the term loop picks entry i for
            // instalment i.
            var dtMemoryExtrakosten = new List<DataTable>();
            // Stays 0 for a single payment, or when there are no extras and no discount cards, so
            // nothing is then subtracted from the term amount.
            decimal extraKostenDivided = 0;

            List<DataTable> dtMemoryRabattKartenTabelle = new List<DataTable>();

            // Splitting happens only for two or more instalments with at least one extra-cost or
            // discount-card row. From here on the tables inside BookingMethods are changed in
            // place.
            if (anzahlZahlungen > 1 &&
                (BookingMethods.dtExtraKosten.Rows.Count > 0 ||
                 BookingMethods.dtRabattkartenTabelle.Rows.Count > 0))
            {
                foreach (DataRow dr in BookingMethods.dtRabattkartenTabelle.Rows)
                {
                    var extra = dr["RabattBetrag"].ToString();
                    var rb = Convert.ToDecimal(extra, CultureInfo.InvariantCulture);
                    // Each discount-card amount is divided evenly: 60 over 3 instalments becomes
                    // 20 in that row. Each instalment later receives its own copy of the divided
                    // table.
                    dr["RabattBetrag"] = rb / anzahlZahlungen;
                }

                for (int i = 0; i < anzahlZahlungen; i++)
                {
                    dtMemoryRabattKartenTabelle.Add(BookingMethods.dtRabattkartenTabelle.Copy());
                }

                // Proportional rule: the gross extra-cost sum divided by the instalment count is
                // subtracted from every term amount. The tables give the first instalment all
                // units and the others zero. Example: extras of 90 gross over 3 instalments give
                // extraKostenDivided 30.
                if (PropertiesKO.RegelZurVerteilungDerExtrakostenBeiTeilzahlung == CProperties.teilZahlungsRegelExtrakosten.aufteilenAufJedeZahlungAnteilig)
                {
                    extraKostenDivided = HelperClassStreamHelper.getExtraKostenBruttoSumme(BookingMethods.dtExtraKosten) / anzahlZahlungen;
                    for (int i = 0; i < anzahlZahlungen; i++)
                    {
                        if (i == 0)
                        {
                            //all in first cash term
                            dtMemoryExtrakosten.Add(BookingMethods.dtExtraKosten.Copy());
                        }
                        else
                        {
                            //set counts to 0 
                            foreach (DataRow dr in BookingMethods.dtExtraKosten.Rows)
                            {
                                // The counts are zeroed in the shared table after the first copy
                                // was taken, so that copy keeps the full counts. Each row is
                                // recalculated so its amounts follow the zero count.
                                dr["AnzahlEinheiten"] = 0;
                                HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
                            }

                            dtMemoryExtrakosten.Add(BookingMethods.dtExtraKosten.Copy());
                        }
                    }
                }

                else if (PropertiesKO.RegelZurVerteilungDerExtrakostenBeiTeilzahlung == CProperties.teilZahlungsRegelExtrakosten.aufAlleZahlungsterminDieselbenKostenAufteilen)
                {
                    //divide count evenly across all terms
                    extraKostenDivided = HelperClassStreamHelper.getExtraKostenBruttoSumme(BookingMethods.dtExtraKosten) / anzahlZahlungen;

                    foreach (DataRow dr in BookingMethods.dtExtraKosten.Rows)
                    {
                        // Example: 6 units over 3 instalments gives the row a count of 2, and
                        // the row is recalculated from that count.
                        var rb = Convert.ToDecimal(dr["AnzahlEinheiten"].ToString(), CultureInfo.InvariantCulture);
                        dr["AnzahlEinheiten"] = rb/ anzahlZahlungen;
                        HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
                    }

                    // All instalments share the same divided table instance, so every term
                    // serialises identical extra costs.
                    for (int i = 0; i < anzahlZahlungen; i++)
                    {
                        dtMemoryExtrakosten.Add(BookingMethods.dtExtraKosten);
                    }
                }
            }
            else
            {
                // Without a split, the original table is used as is and only one entry is added.
                // Instalment 0 reads it, and any later instalment in the loop falls back to entry
                // 0.
                dtMemoryExtrakosten.Add(BookingMethods.dtExtraKosten);
                dtMemoryRabattKartenTabelle.Add(BookingMethods.dtRabattkartenTabelle.Copy());
                //keine Teilzahlung, nichts zu machen
            }

            // False only for the first pass, so the first instalment's amount includes the whole
            // base fee. Once the first term is built the flag turns true, and later instalments
            // get only their share of the remaining amount.
            bool anzeigeBrutto = false;


            //Zahlungsstrom buchen
            for (int zahlungsstrom = 0; zahlungsstrom < anzahlZahlungen; zahlungsstrom++)
            {
                tblCashTermine cashTerminEntry = null;

                // A term chosen for re-invoicing is reused instead of creating a new record. It
                // keeps its existing group number, because the group assignment below is skipped
                // for it.
                if (BookingMethods.SelectedCashTermineForRedoInvoicing != null)
                {
                    cashTerminEntry = BookingMethods.SelectedCashTermineForRedoInvoicing;
                }
                else
                {
                    cashTerminEntry = new tblCashTermine();
                }

                cashTerminEntry.AnzahlZahlungen = anzahlZahlungen;
                // zahlungsNummerTeilzahlung is zero-based, so three instalments are numbered 0, 1
                // and 2.
                cashTerminEntry.zahlungsNummerTeilzahlung = zahlungsstrom;
                cashTerminEntry.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                cashTerminEntry.Auszahlung = boolAuszahlung;
                // Every term starts unprocessed. Only a cash term with cash already received is
                // switched to processed further down.
                cashTerminEntry.isProcessedCashTermine = false;

                if (BookingMethods.SelectedCashTermineForRedoInvoicing == null)
                {
                    // With separate invoice numbers each instalment gets its own group: base 500
                    // and 3 instalments give 500, 501 and 502. Otherwise all instalments share 500
                    // and are summarised together.
                    if (PropertiesKO.RegelZurTeilzahlungsErzeugung == CProperties.teilzahlungsRegelRechnungsnummerErzeugung.mehrereRechnungsNummern)
                    {
                        cashTerminEntry.GroupForSummaryInt = BookingMethods.MehrfachbuchungCashNummer + zahlungsstrom;
                    }
                    else
                    {
                        cashTerminEntry.GroupForSummaryInt = BookingMethods.MehrfachbuchungCashNummer;
                    }
                }

                cashTerminEntry.dateCreateCashTermine = DateTime.Now;

                //wann
                if (anzahlZahlungen == 1)
                {
                    var days = 0;
                    // Advance days apply only when due dates are not immediate and a lead time is
                    // configured. Example: 5 days gives the contract start minus 5 days, passed
                    // through validateAusfuehrungstermin. Without a lead time a single payment is
                    // due today.
                    if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0)
                    {
                        days = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
                    }
                    if (days != 0)
                        cashTerminEntry.Ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * days));
                    else
                        cashTerminEntry.Ausfuehrungstermin = DateTime.Today;
                }
                else
                {
                    // With a lead time, instalment k falls due 30 times k days after the first,
                    // which is the start date minus the lead time. With 5 days and 3 instalments
                    // the offsets from the contract start are -5, 25 and 55 days. Without a lead
                    // time the dates come from row k, column 0 of dtAusfuehrung.
                    try
                    {
                        //importdatum
                        DateTime newAusfuehrungstermin = DateTime.MinValue;
                        {
                            int days = 0;
                            if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0)
                            {
                                days = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus);
                            }
                            if (days != 0)
                            {
                                if (zahlungsstrom == 0)
                                {
                                    newAusfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * days));
                                }
                                else
                                {
                                    newAusfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * days + zahlungsstrom * 30));
                                }
                                cashTerminEntry.Ausfuehrungstermin = newAusfuehrungstermin;
                            }
                            else
                            {
                                newAusfuehrungstermin = DateTime.Today;
                                cashTerminEntry.Ausfuehrungstermin =
                                    Convert.ToDateTime(dtAusfuehrung.Rows[zahlungsstrom][0].ToString());
                                // A date in a past year is moved into the current year by
                                // replacing the year digits in the row text. The corrected text is
                                // written back into dtAusfuehrung and then parsed again.
                                if (cashTerminEntry.Ausfuehrungstermin.Year < newAusfuehrungstermin.Year)
                                {
                                    dtAusfuehrung.Rows[zahlungsstrom][0] =
                                        dtAusfuehrung.Rows[zahlungsstrom][0].ToString().Replace(
                                            cashTerminEntry.Ausfuehrungstermin.Year.ToString(),
                                            newAusfuehrungstermin.Year.ToString());
                                    cashTerminEntry.Ausfuehrungstermin =
                                        Convert.ToDateTime(dtAusfuehrung.Rows[zahlungsstrom][0].ToString());
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any failure here, such as a missing row or an unparseable date, shows a
                        // message and leaves the whole method. Terms of earlier instalments are
                        // already saved and listed by then.
                        XtraMessageBox.Show(this, TLS_Termineabgleichen);
                        return;
                    }
                }

                // Example: gross 300, base fee 30, 3 instalments, no extras. The first term gets
                // 270/3 + 30 = 120 and the next two get 90 each, adding up to 300.
                // extraKostenDivided is subtracted from every term.
                if (anzeigeBrutto)
                {
                    cashTerminEntry.CashBetrag = (BookingMethods.EndBetragBrutto - BookingMethods.PreisSockelBetragBruttoNachAuswahl) / anzahlZahlungen - extraKostenDivided;
                }
                else
                {
                    cashTerminEntry.CashBetrag = (BookingMethods.EndBetragBrutto - BookingMethods.PreisSockelBetragBruttoNachAuswahl) / anzahlZahlungen + BookingMethods.PreisSockelBetragBruttoNachAuswahl - extraKostenDivided;
                }

                //ANTI MINUS PREIS
                if (cashTerminEntry.CashBetrag <= 0)
                {
                    // Zero or negative results are stored as 0.
                    cashTerminEntry.CashBetrag = 0;
                }

                //was
                cashTerminEntry.Rabatt = BookingMethods.Rabatt / anzahlZahlungen;

                //Hier sagen wo wir die Kontodaten her bekommen
                if (!BookingMethods.Bareinnahme)
                {
                    // Bank data comes from one of three sources. If a separate orderer is set,
                    // their first bank account is used; otherwise the external account if one was
                    // chosen; otherwise the participant's own first account. A missing account
                    // only shows a message, and the term is still saved without bank data.
                    if (BookingMethods.BestellerID != null
                        && BookingMethods.BestellerID != BookingMethods.teil)
                    {
                        // Kontodaten aus der zugeordneten Person lesen
                        try
                        {
                            // Load makes sure the orderer's account collection is filled before
                            // index 0 is read. An empty collection throws and ends in the catch
                            // below.
                            BookingMethods.BestellerID.TeilnehmerBank.Load();
                            tblKonto konto = BookingMethods.BestellerID.TeilnehmerBank[0];
                            cashTerminEntry.Bank = konto.Bank;
                            cashTerminEntry.Blz = konto.Blz;
                            cashTerminEntry.Konto = konto.Konto;
                            cashTerminEntry.KontoInhaber = konto.KontoInhaber;
                            cashTerminEntry.Ort = konto.Ort;
                            cashTerminEntry.IBANKunde = konto.IBANCode;
                            cashTerminEntry.BICKunde = konto.BICCode;
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, TLS_Kontodatenpruefen);
                        }

                        if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.setzeKundennummer)
                        {
                            cashTerminEntry.Buchungsvermerk1 = "KDNR " + BookingMethods.BestellerID.ZusatzID;
                        }
                        else
                        {
                            cashTerminEntry.Buchungsvermerk1 = "KDNR " + BookingMethods.BestellerID.TNID;
                        }
                        cashTerminEntry.Buchungsvermerk2 =
                            "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + (zahlungsstrom) + "/" +
                            anzahlZahlungen + ")";
                        cashTerminEntry.Barzahlung = false;
                    }
                    else
                    {
                        if (BookingMethods.boolNutzeExternesKonto)
                        {
                            // Eigene Daten verwenden
                            tblKonto konto = BookingMethods.externesKonto;
                            cashTerminEntry.Bank = konto.Bank;
                            cashTerminEntry.Blz = konto.Blz;
                            cashTerminEntry.Konto = konto.Konto;
                            cashTerminEntry.KontoInhaber = konto.KontoInhaber;
                            cashTerminEntry.Ort = konto.Ort;
                            cashTerminEntry.BICKunde = konto.BICCode;
                            cashTerminEntry.IBANKunde = konto.IBANCode;

                            if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.setzeKundennummer)
                            {
                                cashTerminEntry.Buchungsvermerk1 = "KDNR " + BookingMethods.BestellerID.ZusatzID;
                            }
                            else
                            {
                                cashTerminEntry.Buchungsvermerk1 = "KDNR " + BookingMethods.BestellerID.TNID;
                            }
                            cashTerminEntry.Buchungsvermerk2 =
                                "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + (zahlungsstrom) + "/" +
                                anzahlZahlungen + ")";
                            cashTerminEntry.Barzahlung = false;
                        }
                        else
                        {
                            // Eigene Daten verwenden
                            try
                            {
                                // The participant's account collection is indexed as it stands,
                                // without a Load call. An empty collection goes to the catch.
                                tblKonto konto = tarifReferenz.RefToTeilnehmer.TeilnehmerBank[0];
                                cashTerminEntry.Bank = konto.Bank;
                                cashTerminEntry.Blz = konto.Blz;
                                cashTerminEntry.Konto = konto.Konto;
                                cashTerminEntry.KontoInhaber = konto.KontoInhaber;
                                cashTerminEntry.Ort = konto.Ort;
                                cashTerminEntry.IBANKunde = konto.IBANCode;
                                cashTerminEntry.BICKunde = konto.BICCode;
                            }
                            catch
                            {
                                XtraMessageBox.Show(this, TLS_Kontodatenpruefen);
                            }

                            if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.setzeKundennummer)
                            {
                                cashTerminEntry.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.ZusatzID;
                            }
                            else
                            {
                                cashTerminEntry.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.TNID;
                            }
                            cashTerminEntry.Buchungsvermerk2 =
                                "BNr " + tarifReferenz.AutoIDNMTeilnehmerTarife + " (" + (zahlungsstrom) + "/" +
                                anzahlZahlungen + ")";
                            cashTerminEntry.Barzahlung = false;
                        }
                    }
                }
                else
                {
                    // Cash terms get no bank data. If cash was received, only the first such term
                    // in this call is marked paid, processed and documented as paid at the till;
                    // later instalments remain open.
                    cashTerminEntry.Barzahlung = true;
                    if (BookingMethods.BarGeldErhalten && barGeldAbgewickelt == false)
                    {
                        barGeldAbgewickelt = true;
                        cashTerminEntry.bezahltAm = DateTime.Now;
                        cashTerminEntry.paymentManuallyDocumented = true;
                        cashTerminEntry.isProcessedCashTermine = true;
                        cashTerminEntry.processedSpecialESR = true;
                        cashTerminEntry.ProcessIDCashTermine = "manuell - Kasse";
                    }
                    //cash payment, only for bookkeeping matter
                    cashTerminEntry.Buchungsvermerk1 = "Barzahlung";
                }

                //Auf welchen Teilnehmer wurde gebucht?
                cashTerminEntry.OriginalNetto = BookingMethods.EndBetragNetto;
                cashTerminEntry.ReferenzTeilnehmerTarif = tarifReferenz;

                if (cashTerminEntry.Rabatt != 0)
                {
                    cashTerminEntry.RabattText = BookingMethods.addRabattText;
                }

                cashTerminEntry.AnzeigeString = txtPreisAnzeige.Text;
                cashTerminEntry.Mahnstufe = 0;
                cashTerminEntry.RabattText = BookingMethods.addRabattText;

                // The base fee's net value and text are stored on the first instalment only. This
                // matches the amount above, where only that term includes the base fee.
                if (zahlungsstrom == 0)
                {
                    cashTerminEntry.SockelBetragNetto = BruttoNetto.getCalculatedNettoValue(BookingMethods.PreisSockelBetragBruttoNachAuswahl, BookingMethods.UmsatzSteuerSatzSonderBeitrag, publicProperties.Instance().PropertiesClass);
                    cashTerminEntry.SockelBetragText = BookingMethods.PreisSockelBetragBeschreibung;
                }
                cashTerminEntry.UmsatzSteuerHauptbetrag = BookingMethods.UmsatzSteuerSatz;
                cashTerminEntry.UmsatzSteuerSockelBetrag = BookingMethods.UmsatzSteuerSatzSonderBeitrag;
                // The tax rates and contained tax of the whole booking are stored on every term
                // without being divided.
                cashTerminEntry.UmsatzsteuerWertWaehrung = BookingMethods.EndBetragEnthalteneUST;

                // Whole-invoice mode and single payments store the undivided copies taken before
                // splitting. Only separate invoice numbers with several instalments store each
                // instalment's own tables, falling back to entry 0 when no table was built for
                // that instalment.
                if (PropertiesKO.RegelZurTeilzahlungsErzeugung == CProperties.teilzahlungsRegelRechnungsnummerErzeugung.komplettinEinerRechnung && anzahlZahlungen == 1)
                {
                    cashTerminEntry.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenInPart);
                    cashTerminEntry.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(dtRabattkarten);
                }
                else if (PropertiesKO.RegelZurTeilzahlungsErzeugung == CProperties.teilzahlungsRegelRechnungsnummerErzeugung.komplettinEinerRechnung && anzahlZahlungen > 1)
                {
                    cashTerminEntry.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenInPart);
                    cashTerminEntry.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(dtRabattkarten);
                }
                else if (PropertiesKO.RegelZurTeilzahlungsErzeugung == CProperties.teilzahlungsRegelRechnungsnummerErzeugung.mehrereRechnungsNummern && anzahlZahlungen == 1)
                {
                    cashTerminEntry.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtExtraKostenInPart);
                    cashTerminEntry.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(dtRabattkarten);
                }
                else if (PropertiesKO.RegelZurTeilzahlungsErzeugung == CProperties.teilzahlungsRegelRechnungsnummerErzeugung.mehrereRechnungsNummern && anzahlZahlungen > 1)
                {
                    if (zahlungsstrom < dtMemoryExtrakosten.Count)
                    {
                        cashTerminEntry.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtMemoryExtrakosten[zahlungsstrom]);
                        cashTerminEntry.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(dtMemoryRabattKartenTabelle[zahlungsstrom]);
                    }
                    else
                    {
                        cashTerminEntry.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(dtMemoryExtrakosten[0]);
                        cashTerminEntry.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(dtMemoryRabattKartenTabelle[0]);
                    }
                }
                if (cashTerminEntry.ExtraKostenTabelle != null)
                {
                    // Every dot in the serialised extra-cost text becomes a comma before it is
                    // stored.
                    cashTerminEntry.ExtraKostenTabelle = cashTerminEntry.ExtraKostenTabelle.Replace(".", ",");
                }
                // From the second pass on, term amounts exclude the base fee.
                anzeigeBrutto = true;
                // The course's organizer address is attached whenever one exists. It is looked up
                // again by repGuid in the term's own session, because XPO does not allow assigning
                // an object from another session.
                if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.mehrereKontenAktiv || main.VeranstalterAdresse != null)
                {
                    if (main.VeranstalterAdresse != null)
                    {
                        var einVeranstalter = main.VeranstalterAdresse;
                        einVeranstalter =
                            cashTerminEntry.Session.FindObject<tblTeilnehmer>(
                                new DevExpress.Data.Filtering.BinaryOperator("repGuid", einVeranstalter.repGuid));
                        cashTerminEntry.VeranstalterAdresse = einVeranstalter;
                    }
                    else
                    {
                        cashTerminEntry.VeranstalterAdresse = null;
                    }
                }
                else
                {
                    cashTerminEntry.VeranstalterAdresse = null;
                }
                // ACHTUNG - muss vor dem Persistenten Speichern passieren!

                cashTerminEntry.UmsatzsteuerDetailBetraege =
                    HelperClassStreamHelper.getStringFromTabelle(BookingMethods.dtUmsatzsteuer);

                // A new term is stored as no credit note, not transferred to accounting, not
                // cancelled and not marked for deletion.
                cashTerminEntry.IsGutschrift = false;
                cashTerminEntry.inBuchhaltungUebertragen = false;
                cashTerminEntry.entwertet = false;
                cashTerminEntry.forDeletion = false;

                // The orderer comes from the contract-less tariff when one is set, otherwise from
                // BookingMethods.BestellerID. In both cases it is fetched again by repGuid in the
                // term's session.
                if (BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null)
                {
                    var teilnehmer = BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract.Besteller;
                    teilnehmer =
                        cashTerminEntry.Session.FindObject<tblTeilnehmer>(
                            new DevExpress.Data.Filtering.BinaryOperator("repGuid", teilnehmer.repGuid));
                    cashTerminEntry.Besteller = teilnehmer;
                }
                else
                {
                    var teilnehmer = BookingMethods.BestellerID;
                    teilnehmer =
                        cashTerminEntry.Session.FindObject<tblTeilnehmer>(
                            new DevExpress.Data.Filtering.BinaryOperator("repGuid", teilnehmer.repGuid));
                    cashTerminEntry.Besteller = teilnehmer;
                }
                    

                //payment method
                if (selectedZahlart != null)
                {
                    // The name of the payment method is stored as text; without a method the term
                    // is labelled 'Bar'.
                    cashTerminEntry.Zahlart = selectedZahlart.NameDesZahlverfahrens;
                }
                else
                {
                    cashTerminEntry.Zahlart = "Bar";
                }

                //Rabattkarten die ausgewählt wurden
                if (BookingMethods.RabattKartenMitWeiterberechnung.Count > 0)
                {
                    // The voucher codes of each discount card billed to a third party are
                    // appended, each followed by a semicolon. Codes A and B add 'A;B;' to any text
                    // already there.
                    foreach (AbrechnungAnDritteParteiRabattkarte currRabattkarte in BookingMethods.RabattKartenMitWeiterberechnung)
                    {
                        cashTerminEntry.VoucherCodeUsedForThatInvoice = cashTerminEntry.VoucherCodeUsedForThatInvoice + currRabattkarte.Datensatz.PreDocumentedVoucherCodes + ";";
                    }
                }

                //moved this save up since otherwise we had a reference contact ID lost from revenue formula change
                cashTerminEntry.Save();

                // If the term amount is negative while the stored-value mechanism is configured,
                // the user may turn the amount into a discount card. The card's value is the
                // amount made positive, it has one remaining date, it is valid for three years
                // from today, and it is registered for replication when that is enabled.
                if (cashTerminEntry.CashBetrag < 0 &&
                    PropertiesKO.nutzeWertguthabenMechanismus && PropertiesKO.TarifIDWertguthabenMechanismus > 0)
                {
                    if (XtraMessageBox.Show(this, TLS_Rabattkarteerstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var rabattkarteTariff = XpoDefault.Session.GetObjectByKey<tblMitgliedschaft>(PropertiesKO.TarifIDWertguthabenMechanismus);
                        if (rabattkarteTariff != null)
                        {
                            var newRabattkarte = new tblTarifeTeilnehmer();
                            newRabattkarte.abweichenderRabattkartenwert = cashTerminEntry.CashBetrag * -1;
                            newRabattkarte.Anmeldeart = "automatische Erzeugung";
                            newRabattkarte.Besteller = tarifReferenz.RefToTeilnehmer;
                            newRabattkarte.Buchungsvermerk = "Wertguthaben Store";
                            newRabattkarte.CountDatesLeft = 1;
                            newRabattkarte.CustomerLanguage = tarifReferenz.CustomerLanguage;
                            newRabattkarte.dateCreate = System.DateTime.Now;
                            newRabattkarte.Expired = false;
                            newRabattkarte.FromDate = System.DateTime.Today;
                            newRabattkarte.GutscheinCode = streamHelper.getGuid();
                            newRabattkarte.RabattCard = true;
                            newRabattkarte.RabattKartentext = "wertguthaben";
                            newRabattkarte.RabattText = "wertguthaben";
                            newRabattkarte.RefIDToTarif = rabattkarteTariff;
                            newRabattkarte.RefToTeilnehmer = tarifReferenz.RefToTeilnehmer;
                            newRabattkarte.repGuid = streamHelper.getGuid();
                            newRabattkarte.ToDate = DateTime.Today.AddYears(3);
                            newRabattkarte.Save();

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tbMitgliedschaft, K3Daten.replikationsStatus.repStatus.tbNew, newRabattkarte.repGuid);
                            }
                        }
                    }
                }

                // Flat-rate taxation recalculates the saved term and saves it again. Two or more
                // instalments use the active part-booking option with the instalment count; a
                // single payment uses the inactive option with 1.
                if (PropertiesKO.NutzePauschaleVersteuerungsberechnung == CProperties.pauschalVersteuerung.nutzePauschaleVersteuerung)
                {
                    if (anzahlZahlungen >= 2)
                    {
                        streamHelperCalculations.calculatePreis(cashTerminEntry, streamHelperCalculations.teilbuchungsoption.aktiv, anzahlZahlungen);
                    }
                    else
                    {
                        streamHelperCalculations.calculatePreis(cashTerminEntry, streamHelperCalculations.teilbuchungsoption.inaktiv, 1);
                    }
                    cashTerminEntry.Save();
                }

                // Payment-slip coding embeds the customer number, so one is generated and saved
                // for the participant first if it is empty. The coding lines also use
                // AutoIDCashTermin and the group number, which is why the term is saved before
                // this block.
                if (PropertiesKO.nutzeESR)
                {
                    //Kundennummer erzeugen falls nicht vorhanden
                    if (string.IsNullOrEmpty(tarifReferenz.RefToTeilnehmer.ZusatzID))
                    {
                        tarifReferenz.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tarifReferenz.RefToTeilnehmer, publicProperties.Instance().PropertiesClass.PKundennummererzeugung, publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                        tarifReferenz.RefToTeilnehmer.Save();
                    }
                    try
                    {
                        // MESSAGE CreateESR
                        if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.mehrereKontenAktiv &&
                                 PropertiesKO.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.mehrVeranstalteradressen &&
                                 PropertiesKO.BWLNutzeVeranstalterKontoAusAdressbuch == CProperties.nutzeVeranstalterKonto.nutzeAdressbuchkonto)
                        {
                            // The organizer's first bank account is used only when multiple
                            // company accounts, multiple organizer addresses and the address-book
                            // account option are all enabled and the organizer has an account.
                            // Every other case uses the company account number from the settings.
                            var aktuelleVeranstalteradresse = dbLookUp.getTeilnehmerByID(main.VeranstalterAdresseID);
                            if (aktuelleVeranstalteradresse != null &&
                                aktuelleVeranstalteradresse.TeilnehmerBank.Count > 0)
                            {
                                cashTerminEntry.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                                cashTerminEntry.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, aktuelleVeranstalteradresse.TeilnehmerBank[0].Konto.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                                cashTerminEntry.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(aktuelleVeranstalteradresse.TeilnehmerBank[0].Konto.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                                cashTerminEntry.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                // Each coding path sets processedSpecialESR to false. This
                                // replaces the true value given to a received cash term above.
                                cashTerminEntry.processedSpecialESR = false;
                                cashTerminEntry.Save();
                            }
                            else
                            {
                                cashTerminEntry.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                                cashTerminEntry.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                                cashTerminEntry.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                                cashTerminEntry.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                cashTerminEntry.processedSpecialESR = false;
                                cashTerminEntry.Save();
                            }
                        }
                        else
                        {
                            cashTerminEntry.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                            cashTerminEntry.ESRCodierZeileLang = streamHelperESR.ESRLang(cashTerminEntry.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), cashTerminEntry.AutoIDCashTermin.ToString(), cashTerminEntry.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), cashTerminEntry.GroupForSummaryInt.ToString());
                            cashTerminEntry.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung, true);
                            cashTerminEntry.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                            cashTerminEntry.processedSpecialESR = false;
                            cashTerminEntry.Save();
                        }
                    }
                    catch
                    {
                        // A failure while coding only shows a message. The term stays saved and
                        // the loop continues with the next instalment.
                        XtraMessageBox.Show(this, TLS_Speichernhatnichtgeklappt);
                    }
                }

                // With replication on, each instalment gets its own new repGuid and replication
                // entry, and the term is saved again so the guid is stored.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    cashTerminEntry.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.tbNew, cashTerminEntry.repGuid);
                    cashTerminEntry.Save();
                }

                // The term is passed to setSEPADates only after all saves of this pass.
                BookingMethods.setSEPADates(cashTerminEntry);

                // The debtor account check runs only when the contract's participant is also the
                // orderer of this term.
                if (cashTerminEntry.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == cashTerminEntry.Besteller.TNID)
                {
                    K3Daten.Data.DebitorenKontenCheck.checkDebitorenKontoAndCreateBasedOnRules(tarifReferenz.RefToTeilnehmer);
                }

                // The term is appended to the shared in-memory list, and a wrapper copy of it to
                // the wrapper list, so each pass adds one entry to each list.
                K3Daten.Data.CashLoaders.Instance().xpCashTermine.Add(cashTerminEntry);
                K3Daten.Data.cashTermineWrapper newWrap = new K3Daten.Data.cashTermineWrapper();
                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(newWrap, cashTerminEntry);
                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(newWrap);
            }
        }
    }
}
