/*
 * Turns a confirmed tariff booking into stored payment data. ZahlungsstromBuchen splits the gross
 * end amount into instalments and saves one tblCashTermine per instalment. Each one gets a due
 * date, bank or cash data, tax fields, and optionally ESR lines, replication entries and flat-rate
 * tax recalculation, and is then added to the shared CashLoaders lists. rechnungsDetailsErstellen
 * saves a single tblRechnungsbetrag from the same price fields. Both methods read the public price
 * and tax properties and the form controls cboZahlart, txtPreisAnzeige and
 * chkReduzierterSonderpreis, so those must be filled before either is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Datenbank.Login;
using DevExpress.XtraEditors;
using KursOrganizer;
using KursOrganizer.classes;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using DevExpress.Xpo;
using System.Linq;
using MITETOR;

namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tariff read in the payout branch of ZahlungsstromBuchen: only when it is also a payout
        /// tariff (and the setting allows) does the custom credit value replace the instalment
        /// amount.
        /// </summary>
        private tblMitgliedschaft mit;
        /// <summary>
        /// Participant compared by reference with BestellerID; when the orderer is this same
        /// participant, the orderer-account branch is skipped and the external or participant
        /// account is used instead.
        /// </summary>
        private tblTeilnehmer teil;
        private ComboBoxEdit cboZahlart;
        public string addRabattText { get; set; }
        private MemoEdit txtPreisAnzeige;
        private CheckEdit chkReduzierterSonderpreis;
        private CalcEdit txtCustomGutschriftsvalue;
        /// <summary>
        /// Only consulted when no different orderer is set; the account fields of externesKonto are
        /// then copied into every non-cash instalment.
        /// </summary>
        public bool boolNutzeExternesKonto { get; set; }
        public tblKonto externesKonto { get; set; }
        /// <summary>
        /// Settings that decide due-date offsets, ESR generation, multiple company accounts,
        /// flat-rate taxation and the invoice mode.
        /// </summary>
        private readonly CProperties PropertiesKO;
        /// <summary>
        /// Serialized onto every instalment via SerializeAdditionalPricesPerProduct.
        /// </summary>
        private AdditionalPricesPerProducts dtEinzelpreise;
        /// <summary>
        /// Serialized into UmsatzsteuerDetailBetraege of every instalment.
        /// </summary>
        private DataTable dtUmsatzsteuer;
        public decimal Rabatt { get; set; }
        /// <summary>
        /// When true, instalments are written as cash payments and no bank data is copied.
        /// </summary>
        public bool Bareinnahme { get; set; }
        public decimal UmsatzSteuerSatzReduzierterHauptBetrag { get; set; }
        public string Zahlungsmethode { get; set; }
        public string PreisSockelBetragBeschreibung { get; set; }
        public decimal PreisSockelBetrag { get; set; }
        /// <summary>
        /// Gross base fee; the whole amount goes onto the first instalment only, the rest of
        /// EndBetragBrutto is split evenly.
        /// </summary>
        public decimal PreisSockelBetragBruttoNachAuswahl { get; set; }
        public decimal GesamtRabatt { get; set; }
        /// <summary>
        /// Gross total that is divided over the instalments together with
        /// PreisSockelBetragBruttoNachAuswahl.
        /// </summary>
        public decimal EndBetragBrutto { get; set; }
        public decimal EndBetragNetto { get; set; }
        public decimal EndBetragEnthalteneUST { get; set; }
        public decimal UmsatzSteuerSatz { get; set; }
        public decimal UmsatzSteuerSatzSonderBeitrag { get; set; }
        /// <summary>
        /// Zahlart, die vom Kunden am Computer bei den Zahlungsorten ausgewählt wurde oder in automatisierten Vorgängen angelegt wurde
        /// </summary>
        paymentItem selectedZahlart;
        public tblTeilnehmer BestellerID { get; set; }
        public decimal PreisNetto { get; set; }
        public DataTable dtRabattkartenTabelle { get; set; }
        /// <summary>
        /// Ensures that at most one instalment per call of ZahlungsstromBuchen is marked as paid at
        /// the till; reset at the start of that method.
        /// </summary>
        private bool barGeldAbgewickelt = false;
        /// <summary>
        /// Together with Bareinnahme, makes the first cash instalment be recorded as already paid
        /// manually.
        /// </summary>
        bool BargeldErhalten = false;
        private decimal PreisNettoReduzierterBetrag;
        private decimal OriginalPreis;
        private decimal gewaehlterPreis;
        private bool zahlungsstromBuchen;
        private bool MultipleBuchungen;
        private DataTable Teminliste;
        private DataTable dtZahlart;
        private DateTime getStartDate = DateTime.Today;
        private string Buchungstext;
        private string Buchungsart;
        private PaymentMethodList pList = new PaymentMethodList();
        private Datenbank.DBAL.CDBAL dbconnect;
        private System.Globalization.RegionInfo ri;

        /// <summary>
        /// Writes i instalments for tarifReferenz, i being the payment count of selectedZahlart.
        /// dtAusfuehrung must hold one date string per instalment in column 0 when no advance-day
        /// setting applies. Each instalment is saved several times as ESR, replication and
        /// flat-rate data are added, and a failing date read stops the loop, keeping the
        /// instalments already saved.
        /// </summary>
        private void ZahlungsstromBuchen(tblTarifeTeilnehmer tarifReferenz, DataTable dtAusfuehrung, tblMitgliedschaft main, paymentItem selectedZahlart, frmBookingTarifSpecs specs)
        { 
            DataTable dtZahlungsterminvorlage = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
            // Eine Tabelle, in welche die restlichen Zahlungen eingetragen werden sollen
            DataTable dtZahlungsterminvorlageneu = globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();
            // Clone copies only the schema, so zeilenanzahl is 0 and the loop below starts at
            // instalment 0.
            int i, monat = DateTime.Today.Month, zeilenanzahl = dtZahlungsterminvorlageneu.Rows.Count, n;
            // No selection or a failing read of anzahlZahlungen both give one instalment; a value
            // of 0 or less means the loop body never runs and nothing is written.
            if (selectedZahlart == null) i = 1; else
            {
                try
                {
                    i = selectedZahlart.anzahlZahlungen;
                }
                catch
                {
                    i = 1;
                }
            }
            // alreadyCredit marks every instalment as payout; firstpaymenthadBeenAdded decides
            // whether the base fee is still to be added.
            bool alreadyCredit = false, firstpaymenthadBeenAdded = false;
            // Reset so that one instalment of this booking can again be marked as paid in cash.
            barGeldAbgewickelt = false;
            // Prüfen, ob die erste Rechnung per Gutschrift bereits erfolgt ist --> auch alle anderen Rechnungen als Gutschrift darstellen
            if (tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung.Count > 0)
            {
                // Only the first existing invoice record of the tariff is checked.
                tblRechnungsbetrag re = tarifReferenz.gebuchteTarifeDesTeilnehmerRechnung[0];
                if (re.Rechnung == false)
                {
                    alreadyCredit = true;
                }
            }
            // Darf nur ein Mal pro Auswahl-Prozess verwendet werden! Führt es mehrfach auch über wiederholte Aufrufe dieser Methode zur Ausführung, wird das falsch eingelesen!
            int ne = 0;
            // With extended numbering the group number depends on the two-digit year of FromDate
            // (a year ending in 07 gives 7) and the organiser address id; all instalments of this
            // call share the number through GroupForSummaryInt.
            if (!publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)
            {
                ne = HelperClassStreamHelper.CashNummernCheck();
            }
            else
            {
                ne = HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(tarifReferenz.FromDate.ToString("yy")), tarifReferenz.RefIDToTarif.VeranstalterAdresseID);
            }
            // Fetched once per call and used only for payout tariffs, where it groups all
            // instalments under one credit number.
            int gutschriftsNummer = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.Cash);
            //Datumsberechnung aus dem Tarifdatum um 30Tage nach vorne bzw. zurück springen
            for (int zahlungsNummer = (zeilenanzahl > 1) ? 1 : 0; zahlungsNummer < i; zahlungsNummer++)
            {
                // Starts a new instalment; the block sets creation data, the payout flag from
                // alreadyCredit and the shared group number.
                tblCashTermine Cash = new tblCashTermine();
                {
                    Cash.AnzahlZahlungen = Convert.ToInt32(i);
                    Cash.zahlungsNummerTeilzahlung = Convert.ToInt32(zahlungsNummer);
                    Cash.CreatorCashTermin = frm_login.Instance().User;
                    Cash.dateCreateCashTermine = DateTime.Now; Cash.Auszahlung = alreadyCredit;
                    Cash.GroupForSummaryInt = ne; Cash.SerializeAdditionalPricesPerProduct(dtEinzelpreise);
                }
                // Single payment: if due dates are not immediate and n advance days are set, the
                // date is FromDate minus n, passed through validateAusfuehrungstermin; otherwise
                // today. Example: n = 5 gives five days before FromDate before validation.
                if ((i) == 1)
                {
                    if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0) n = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus); else n = 0;
                    {
                        if (n != 0)
                        {
                            Cash.Ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * n));
                        }
                        else
                        {
                            Cash.Ausfuehrungstermin = DateTime.Today;
                        }
                    }
                }
                else
                {
                    // Several payments with n advance days: instalment 0 falls on FromDate − n and
                    // instalment k on FromDate − n + 30k. For example, n = 5 and k = 2 give
                    // FromDate + 55 days.
                    try
                    {
                        DateTime ausfuehrungstermin = DateTime.MinValue;
                        if (!PropertiesKO.FaelligkeitSofort && PropertiesKO.BankeinzugEinmalzahlungTageImVorraus != 0)
                            n = Convert.ToInt32(PropertiesKO.BankeinzugEinmalzahlungTageImVorraus); else n = 0;
                        if (n != 0)
                        {
                            if (zahlungsNummer == 0)
                            ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * n));
                            else ausfuehrungstermin = CHelperClasses.validateAusfuehrungstermin(tarifReferenz.FromDate.AddDays(-1 * n + (zahlungsNummer * 30)));
                            Cash.Ausfuehrungstermin = ausfuehrungstermin;
                        }
                        else
                        {
                            // Without advance days the date comes from dtAusfuehrung; a year
                            // earlier than the current one is replaced textually in both the table
                            // row and the instalment.
                            ausfuehrungstermin = DateTime.Today;
                            Cash.Ausfuehrungstermin = Convert.ToDateTime(dtAusfuehrung.Rows[zahlungsNummer][0].ToString());
                            if (Cash.Ausfuehrungstermin.Year < ausfuehrungstermin.Year)
                            {
                                dtAusfuehrung.Rows[zahlungsNummer][0] =
                                    dtAusfuehrung.Rows[zahlungsNummer][0].ToString().Replace(Cash.Ausfuehrungstermin.Year.ToString(), ausfuehrungstermin.Year.ToString());
                                Cash.Ausfuehrungstermin = Convert.ToDateTime(dtAusfuehrung.Rows[zahlungsNummer][0].ToString());
                            }
                        }
                    }
                    catch
                    {
                        // Reached for example when dtAusfuehrung has fewer rows than i or a date
                        // string cannot be parsed; break ends the loop and earlier instalments
                        // stay saved.
                        XtraMessageBox.Show(this, TLS_AnzahlZahlungstermine);
                        break;
                    }
                }
                // Base fee goes only onto the first instalment. Example: EndBetragBrutto 130, base
                // 10, i = 3 gives 120 / 3 + 10 = 50 first, then 40 and 40, summing to 130.
                if (firstpaymenthadBeenAdded) Cash.CashBetrag = (EndBetragBrutto - PreisSockelBetragBruttoNachAuswahl) / i; else Cash.CashBetrag = ((EndBetragBrutto - PreisSockelBetragBruttoNachAuswahl) / i) + PreisSockelBetragBruttoNachAuswahl;
                Cash.Rabatt = GesamtRabatt/i; Cash.isProcessedCashTermine = false;
                // Non-cash bank data has three sources in this order: a different orderer, the
                // external account, and finally the participant's own first account.
                if (!Bareinnahme)
                {
                    if (BestellerID != null && BestellerID != teil)
                    {
                        try
                        {
                            // The orderer's accounts are loaded and the first is used; if none
                            // exists the message is shown and the instalment is still saved
                            // without bank data.
                            BestellerID.TeilnehmerBank.Load(); tblKonto konto = BestellerID.TeilnehmerBank[0];
                            Cash.Bank = konto.Bank; Cash.Blz = konto.Blz; Cash.Konto = konto.Konto;
                            Cash.KontoInhaber = konto.KontoInhaber; Cash.Ort = konto.Ort; Cash.IBANKunde = konto.IBANCode; Cash.BICKunde = konto.BICCode;
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, TLS_Kontodatenpruefen);
                        }
                        // The setting decides whether the transfer note carries ZusatzID or TNID
                        // after the "KDNR " prefix.
                        if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.Kundennummer)
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + BestellerID.ZusatzID;
                        }
                        else
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + BestellerID.TNID;
                        }
                        // Shows the booking id and the zero-based instalment of i, so three
                        // instalments read (0/3), (1/3) and (2/3).
                        Cash.Buchungsvermerk2 = string.Format("BNr {0} ({1}/{2})", tarifReferenz.AutoIDNMTeilnehmerTarife, zahlungsNummer, i);
                        Cash.Barzahlung = false;
                    }
                    else if (boolNutzeExternesKonto)
                    {
                        // Copies the externally chosen account; the customer number in the note
                        // still comes from BestellerID.
                        tblKonto konto = externesKonto;
                        Cash.Bank = konto.Bank; Cash.Blz = konto.Blz; Cash.Konto = konto.Konto;
                        Cash.KontoInhaber = konto.KontoInhaber; Cash.Ort = konto.Ort; Cash.IBANKunde = konto.IBANCode; Cash.BICKunde = konto.BICCode;
                        if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.Kundennummer)
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + BestellerID.ZusatzID;
                        }
                        else
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + BestellerID.TNID;
                        }
                        Cash.Buchungsvermerk2 = string.Format("BNr {0} ({1}/{2})", tarifReferenz.AutoIDNMTeilnehmerTarife, zahlungsNummer, i);
                        Cash.Barzahlung = false;
                    }
                    else
                    {
                        // Without a stored bank account of the participant a message is shown,
                        // and the instalment is saved without bank data.
                        try
                        {
                            tblKonto konto = tarifReferenz.RefToTeilnehmer.TeilnehmerBank[0];
                            Cash.Bank = konto.Bank; Cash.Blz = konto.Blz; Cash.Konto = konto.Konto;
                            Cash.KontoInhaber = konto.KontoInhaber; Cash.Ort = konto.Ort; Cash.IBANKunde = konto.IBANCode; Cash.BICKunde = konto.BICCode;
                        }
                        catch
                        {
                            XtraMessageBox.Show(this, TLS_Kontodatenpruefen);
                        }
                        if (publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.Kundennummer)
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.ZusatzID;
                        }
                        else
                        {
                            Cash.Buchungsvermerk1 = "KDNR " + tarifReferenz.RefToTeilnehmer.TNID;
                        }
                        Cash.Buchungsvermerk2 = string.Format("BNr {0} ({1}/{2})", tarifReferenz.AutoIDNMTeilnehmerTarife, zahlungsNummer, i);
                        Cash.Barzahlung = false;
                    }
                }
                else
                {
                    // Cash instalments get no bank fields; only the first one per call is marked
                    // paid and processed when BargeldErhalten is set.
                    Cash.Barzahlung = true;
                    if (BargeldErhalten && !barGeldAbgewickelt) { barGeldAbgewickelt = true; Cash.bezahltAm = DateTime.Now; Cash.paymentManuallyDocumented = true; Cash.isProcessedCashTermine = true; Cash.processedSpecialESR = true; Cash.ProcessIDCashTermine = "manuell - Kasse"; }
                    Cash.Buchungsvermerk1 = "Barzahlung";
                }
                // Net price, discount share, text and tax rates are copied the same way onto every
                // instalment.
                Cash.OriginalNetto = PreisNetto;
                Cash.Rabatt = GesamtRabatt / i;
                Cash.ReferenzTeilnehmerTarif = tarifReferenz;
                if (Cash.Rabatt != 0)
                {
                    Cash.RabattText = addRabattText;
                }
                Cash.AnzeigeString = txtPreisAnzeige.Text; Cash.Mahnstufe = 0;
                Cash.RabattkartenSpeicher = getStringFromDataTable(dtRabattkartenTabelle);
                // Net base fee is derived from the gross base fee using the special-contribution
                // tax rate.
                Cash.RabattText = addRabattText; Cash.SockelBetragNetto = BruttoNetto.getCalculatedNettoValue(PreisSockelBetragBruttoNachAuswahl, UmsatzSteuerSatzSonderBeitrag, publicProperties.Instance().PropertiesClass);
                // The checkbox switches the main tax rate to the reduced rate.
                Cash.SockelBetragText = PreisSockelBetragBeschreibung; if (chkReduzierterSonderpreis.Checked) Cash.UmsatzSteuerHauptbetrag = UmsatzSteuerSatzReduzierterHauptBetrag; else Cash.UmsatzSteuerHauptbetrag = UmsatzSteuerSatz;
                Cash.UmsatzSteuerSockelBetrag = UmsatzSteuerSatzSonderBeitrag;
                Cash.UmsatzsteuerWertWaehrung = EndBetragEnthalteneUST;
                Cash.SerializeAdditionalPricesPerProduct(dtEinzelpreise);
                Cash.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUmsatzsteuer);
                // From here on, later instalments no longer receive the base fee.
                firstpaymenthadBeenAdded = true;
                //Neuer Firmenstamm
                if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.Mehrere || main.VeranstalterAdresse != null)
                {
                    if (main.VeranstalterAdresse != null)
                    {
                        Cash.VeranstalterAdresse = main.VeranstalterAdresse;
                    }
                    else
                    {
                        // Default behavior in case the account settings have been set to multiple accounts but no sender is assigned to the respective product
                        Cash.VeranstalterAdresse = null;
                    }
                }
                else
                {
                    // Default behavior in case the account settings have not been set to multiple accounts
                    Cash.VeranstalterAdresse = null;
                }
                // The orderer is looked up again in the instalment's own session, by the orderer's
                // TNID or else the participant's TNID.
                Cash.Besteller = dbLookUp.getTeilnehmerByID(BestellerID != null ? BestellerID.TNID : tarifReferenz.RefToTeilnehmer.TNID, Cash.Session);
                // Default for normal bookings; the payout branch below sets it to true.
                Cash.IsGutschrift = false;
                //wichtig für spätere Operationen 
                Cash.inBuchhaltungUebertragen = false; Cash.entwertet = false; Cash.forDeletion = false;
                // Stores the payment type as the combo box text, not a key.
                Cash.Zahlart = cboZahlart.Text;
                // Links the instalment to a cancelled booking when one is referenced.
                if (stornoTarifReference != null)
                {
                    Cash.StornoReferenceToTblTarifeTeilnehmerID = stornoTarifReference.AutoIDNMTeilnehmerTarife;
                }
                // Payout tariffs leave the summary group (-1), use the credit number fetched
                // before the loop and are flagged as credit and payout.
                if (tarifReferenz.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.Auszahlungstarif)
                {
                    Cash.GroupForSummaryInt = -1;
                    Cash.GroupForGutschrift = gutschriftsNummer;
                    Cash.Auszahlung = true;                    
                    Cash.IsGutschrift = true;
                    if (mit.tarifDefinition == tblMitgliedschaft.tarifArt.Auszahlungstarif && publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus)
                    {
                        // Each instalment gets the gross value of the entered custom net credit
                        // amount, converted with the main tax rate.
                        Cash.CashBetrag = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtCustomGutschriftsvalue.EditValue), UmsatzSteuerSatz, publicProperties.Instance().PropertiesClass);
                        if (globaleWerte.Instance().selectedInvoiceForGutschriftstarif != null)
                        {
                            Cash.GutschriftsTarifIDs = Cash.GutschriftsTarifIDs + globaleWerte.Instance().selectedInvoiceForGutschriftstarif.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife;
                            // Saved first so that its AutoIDCashTermin exists before it is
                            // appended, followed by ";", to the selected invoice's tariff list.
                            Cash.Save();
                            globaleWerte.Instance().selectedInvoiceForGutschriftstarif.ReferenzTeilnehmerTarif.GutschriftstarifVerrechnungsIDs = globaleWerte.Instance().selectedInvoiceForGutschriftstarif.ReferenzTeilnehmerTarif.GutschriftstarifVerrechnungsIDs + Cash.AutoIDCashTermin + ";";
                            globaleWerte.Instance().selectedInvoiceForGutschriftstarif.ReferenzTeilnehmerTarif.Save();
                        }
                    }
                }
                // Must be saved before ESR generation, which uses AutoIDCashTermin as part of the
                // reference.
                Cash.Save();
                #region ESR-Informationen generieren
                if (PropertiesKO.nutzeESR)
                {
                    // ESR references are built from ZusatzID, so a missing customer number is
                    // generated and saved first.
                    if (string.IsNullOrEmpty(tarifReferenz.RefToTeilnehmer.ZusatzID))
                    {
                        tarifReferenz.RefToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(tarifReferenz.RefToTeilnehmer, publicProperties.Instance().PropertiesClass.PKundennummererzeugung, publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                        tarifReferenz.RefToTeilnehmer.Save();
                    }
                    // ESR-Zeile manuell erstellen
                    try
                    {
                        // Only when all three multi-company settings are enabled is the
                        // organiser's first bank account used; otherwise the company account from
                        // the settings is used.
                        if (PropertiesKO.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.Mehrere && PropertiesKO.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.Mehrere && PropertiesKO.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.Ja)
                        {
                            tblTeilnehmer mainTeilnehmer = dbLookUp.getTeilnehmerByID(main.VeranstalterAdresseID);
                            if (mainTeilnehmer != null && mainTeilnehmer.TeilnehmerBank.Count > 0)
                            {
                                Cash.ESRCodierZeileKurz = streamHelperESR.ESRKurz(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), Cash.AutoIDCashTermin.ToString(), Cash.GroupForSummaryInt.ToString());
                                Cash.ESRCodierZeileLang = streamHelperESR.ESRLang(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName),
                                Cash.AutoIDCashTermin.ToString(), Cash.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, mainTeilnehmer.TeilnehmerBank[0].Konto.ToString(), Cash.GroupForSummaryInt.ToString());
                                Cash.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(mainTeilnehmer.TeilnehmerBank[0].Konto.ToString(), PropertiesKO.AbrechnungInWaehrung);
                                Cash.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                Cash.processedSpecialESR = false;
                                Cash.Save();
                            }
                            else
                            {
                                Cash.ESRCodierZeileKurz = streamHelperESR.ESRKurz(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), Cash.AutoIDCashTermin.ToString(), Cash.GroupForSummaryInt.ToString());
                                Cash.ESRCodierZeileLang = streamHelperESR.ESRLang(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName),
                                Cash.AutoIDCashTermin.ToString(), Cash.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), Cash.GroupForSummaryInt.ToString());
                                Cash.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung);
                                Cash.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                                Cash.processedSpecialESR = false;
                                Cash.Save();
                            }
                        }
                        else
                        {
                            Cash.ESRCodierZeileKurz = streamHelperESR.ESRKurz(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName), Cash.AutoIDCashTermin.ToString(), Cash.GroupForSummaryInt.ToString());
                            Cash.ESRCodierZeileLang = streamHelperESR.ESRLang(Cash.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tarifReferenz.RefToTeilnehmer.ZusatzID, tarifReferenz.RefToTeilnehmer.DisplayName),
                            Cash.AutoIDCashTermin.ToString(), Cash.CashBetrag.ToString(), PropertiesKO.AbrechnungInWaehrung, PropertiesKO.KontonummerDesUnternehmens.ToString(), Cash.GroupForSummaryInt.ToString());
                            Cash.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesKO.KontonummerDesUnternehmens.ToString(), PropertiesKO.AbrechnungInWaehrung);
                            Cash.Waehrung = ((int)PropertiesKO.AbrechnungInWaehrung).ToString();
                            Cash.processedSpecialESR = false;
                            Cash.Save();
                        }
                    }
                    catch
                    {
                        // The instalment was already saved above, so a failure here leaves it
                        // stored without ESR lines.
                        XtraMessageBox.Show(this, TLS_SpeichernESRCodeFehler);
                    }
                }
                #endregion
                // With replication on, the instalment gets a new guid, a "created" replication
                // entry is recorded and the instalment is saved again.
                if (globaleWerte.Instance().nutzeReplikation) { Cash.repGuid = streamHelper.getGuid(); streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Angelegt, Cash.repGuid); Cash.Save(); }
                // Prüfen, ob ein Zahlungsschema für den Besteller bzw. den Zahler hinterlegt ist und ggf. setzen des Dauerauftrags
                BookingMethods.setSEPADates(Cash);
                // Prüfen, ob der Zahler ein debitorisches Konto besitzt
                if (Cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == Cash.Besteller.TNID)
                {
                    DebitorenKontenCheck.checkDebitorenKontoAndCreateBasedOnRules(tarifReferenz.RefToTeilnehmer);
                }
                #region Pauschalberechnungsfall - Wenn ein Sammelerlös gebildet wird, so muss gemäß einiger Steuergesetze dieser sofort versteuert werden
                if (PropertiesKO.NutzePauschaleVersteuerungsberechnung == CProperties.pauschalVersteuerung.Ja)
                {
                    if (i >= 2)
                    {
                        // Two or more instalments use the multiple-part option, a single one uses
                        // the single-part option; the instalment is saved again afterwards.
                        K3Daten.streamHelperCalculations.calculatePreis(Cash, K3Daten.streamHelperCalculations.teilbuchungsoption.multipleTeilbuchungen, 1);
                    }
                    else
                    {
                        K3Daten.streamHelperCalculations.calculatePreis(Cash, K3Daten.streamHelperCalculations.teilbuchungsoption.einzelTeilbuchungOrigin, 1);
                    }
                    Cash.Save();
                }
                #endregion
                // The saved entity and a wrapper copy made after all saves are both added to the
                // shared loader lists.
                CashLoaders.Instance().xpCashTermine.Add(Cash);
                var wrapper = new cashTermineWrapper();
                CashLoaders.copyCashTerminToWrapper(wrapper, Cash);
                CashLoaders.Instance().cashWrapperList.Add(wrapper);
            }
        }
        /// <summary>
        /// Saves one invoice record for the booking from the form's price fields. A null
        /// tarifReferenz only shows a message and nothing is saved.
        /// </summary>
        private void rechnungsDetailsErstellen(tblTarifeTeilnehmer tarifReferenz, tblKursTimelineMainEntry time, frmBookingSpecificationsNewPriceModel specs)
        {
            tblRechnungsbetrag re = new tblRechnungsbetrag();
            {
                if (tarifReferenz == null)
                {
                    XtraMessageBox.Show(this, TLS_UnbekannterFehler);
                }
                else
                {
                    {
                        // NettoBetrag, RabattBetrag, Steuer and UmsatzSteuerHauptbetrag set here
                        // are assigned again further down; the later values are the ones saved.
                        re.Einheiten = Convert.ToDecimal(1);
                        re.NettoBetrag = PreisNetto;
                        re.Processed = false;
                        re.Rabatt = Rabatt;
                        re.RabattBetrag = GesamtRabatt;
                        re.Rechnung = true;
                        re.ReferenzTeilnehmerTarif = tarifReferenz;
                        if (chkReduzierterSonderpreis.Checked) re.UmsatzSteuerHauptbetrag = UmsatzSteuerSatzReduzierterHauptBetrag; else re.Steuer = UmsatzSteuerSatz;
                        re.Buchungstextbasal = buchungstext(this, tarifReferenz);
                        re.Abrechnungstag = DateTime.Today;
                        re.Bareinnahme = Bareinnahme;
                        re.CreatorRE = frm_login.Instance().User;
                        re.dateCreateRE = DateTime.Today;
                        re.Zahlungsart = Zahlungsmethode;
                        re.Besteller = BestellerID;
                    };
                    // The course guid is stored only when the tariff is linked to a course.
                    if ((tarifReferenz.GuidIDFromCourse) != null) if (tarifReferenz.GuidIDFromCourse.ToString().Length > 0) re.GuidDesKurses = tarifReferenz.GuidIDFromCourse.GuidKursID.ToString();
                    // Uses the same counter helper as ZahlungsstromBuchen's non-extended
                    // numbering.
                    int z = RENummernCheck();
                    // Rechnungsstellungsmodus beachten
                    if (PropertiesKO.Rechnungsmodus == CProperties.Rechnungsstellungsmodus.Sofort)
                    {
                        re.Processed = true;
                        if (PropertiesKO.TextVorRechnungsnummer == CProperties.RechnungsnummerPlusText.TextRechnungsnummer) re.ProcessID = PropertiesKO.DerTextVorRechnungsnummer + z.ToString(); else re.ProcessID = z.ToString();
                    }
                    re.FortlaufendeRENumb = z; if (chkReduzierterSonderpreis.Checked) re.UmsatzSteuerHauptbetrag = UmsatzSteuerSatzReduzierterHauptBetrag; else re.UmsatzSteuerHauptbetrag = UmsatzSteuerSatz;
                    re.UmsatzSteuerSockelBetrag = UmsatzSteuerSatzSonderBeitrag;
                    re.UmsatzsteuerWertWaehrung = EndBetragEnthalteneUST;
                    re.SockelBetragText = PreisSockelBetragBeschreibung;
                    re.SockelBetragNetto = PreisSockelBetrag;
                    re.Steuer = UmsatzSteuerSatz;
                    // The discount is stored as net, converted with the reduced or the normal main
                    // rate to match the checkbox.
                    if (chkReduzierterSonderpreis.Checked) re.RabattBetrag = BruttoNetto.getCalculatedNettoValue(GesamtRabatt, UmsatzSteuerSatzReduzierterHauptBetrag, publicProperties.Instance().PropertiesClass); else re.RabattBetrag = BruttoNetto.getCalculatedNettoValue(GesamtRabatt, UmsatzSteuerSatz, publicProperties.Instance().PropertiesClass);
                    re.NettoBetrag = EndBetragNetto;
                    // This local table hides the dtRabattkartenTabelle property, so the record
                    // stores a serialized table with the two columns and no rows.
                    DataTable dtRabattkartenTabelle = new DataTable();
                    if (!dtRabattkartenTabelle.Columns.Contains("RabattkartenText"))
                    {
                        dtRabattkartenTabelle.Columns.Add("RabattkartenText", typeof(string));
                        dtRabattkartenTabelle.Columns.Add("RabattBetrag", typeof(decimal));
                    }
                    dtRabattkartenTabelle.TableName = "RabattkartenTabelle";
                    re.RabattkartenSpeicher = getStringFromDataTable(dtRabattkartenTabelle);
                    re.AnzeigeString = txtPreisAnzeige.Text;
                    re.Save();
                }
            }
        }

        /// <summary>
        /// Returns the next number from the parameterless counter helper.
        /// </summary>
        private static int RENummernCheck()
        {
            return HelperClassStreamHelper.CashNummernCheck();
        }

        #region Hilfsvariablen

        /// <summary>
        /// Message texts are passed through TLS() once, when the static fields are initialised.
        /// </summary>
        private static string TLS_AnzahlZahlungstermine = "Es ist keine Berechnung der Anzahl Zahlungstermine möglich! Überprüfen Sie Ihre Eingabe!".TLS();
        private static string TLS_SpeichernESRCodeFehler = "Fehler beim Speichern der ESR-Codezeile".TLS();
        private static string TLS_Kontodatenpruefen = "Die Kontodaten des Zahlers (des Teilnehmers) konnten nicht korrekt ermittelt werden. Bitte Kontodaten auf Vollständigkeit überprüfen!".TLS();
        private static string TLS_UnbekannterFehler = "Unbekannter Fehler beim generieren einer Gutschrift (frmBookingTarifSpecs)".TLS();
        #endregion
    }
}
