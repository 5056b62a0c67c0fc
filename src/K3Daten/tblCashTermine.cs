using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCashTermine : XPLiteObject
    {
        public tblCashTermine()
            : base(XpoDefault.Session)
        {
        }

        public tblCashTermine(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int AutoIDCashTermin { get; set; }

        public int AnzahlZahlungen { get; set; }

        /// <summary>The single prices of the entry's extra products, kept as XML text.</summary>
        public string AdditionalPricesPerProduct { get; set; }

        public string AnzeigeString { get; set; }

        public DateTime Ausfuehrungstermin { get; set; }

        public bool Auszahlung { get; set; }

        public string Bank { get; set; }

        public bool Barzahlung { get; set; }

        public tblTeilnehmer Besteller { get; set; }

        public DateTime bezahltAm { get; set; }

        public string BICKunde { get; set; }

        public string Blz { get; set; }

        public int BuchhaltungsstapelNummer { get; set; }

        public string Buchungsvermerk1 { get; set; }

        public string Buchungsvermerk2 { get; set; }

        public string Buchungsvermerk3 { get; set; }

        public string BuchungsvermerkLong { get; set; }

        public DateTime calculatedPaymentDay { get; set; }

        public decimal CashBetrag { get; set; }

        public string CreatorCashTermin { get; set; }

        public DateTime dateCreateCashTermine { get; set; }

        public DateTime docErstelltAm { get; set; }

        public int docID { get; set; }

        public DateTime dokErstelltAm { get; set; }

        public bool entwertet { get; set; }

        public string ESRCodierZeileKurz { get; set; }

        public string ESRCodierZeileLang { get; set; }

        public string ESRKontoInformation { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public bool forDeletion { get; set; }

        public int GroupForGutschrift { get; set; }

        public int GroupForSummaryInt { get; set; }

        public int GutschriftsVorgaenger { get; set; }

        /// <summary>The booking (AutoIDNMTeilnehmerTarife) a credit-note tariff entry is settled against.</summary>
        public string GutschriftsTarifIDs { get; set; }

        public string IBANKunde { get; set; }

        public bool inBuchhaltungUebertragen { get; set; }

        public bool inBuchhaltungUebertragenKasse { get; set; }

        /// <summary>Whether the settlements of the entry were handed to the accounting.</summary>
        public bool inBuchhaltungUebertragenVerrechnungen { get; set; }

        /// <summary>The totals printed on the invoice document, kept as XML text.</summary>
        public string InvoicePrintingValues { get; set; }

        public bool IsGutschrift { get; set; }

        public bool isProcessedCashTermine { get; set; }

        public bool isReceiptCreated { get; set; }

        public bool isRestAbrechnungProcessed { get; set; }

        public bool isSEPAProcessed { get; set; }

        public string Konto { get; set; }

        public string KontoInhaber { get; set; }

        public string KontonummerBankabgleich { get; set; }

        public DateTime lastCreatedReceiptDate { get; set; }

        public decimal MahngebuerGesamt { get; set; }

        /// <summary>A note printed on the invoice.</summary>
        public string NoteForInvoice { get; set; }

        public int Mahnstufe { get; set; }

        public decimal OriginalNetto { get; set; }

        public string Ort { get; set; }

        public string paymentAmountStatus { get; set; }

        public bool paymentManuallyDocumented { get; set; }

        public string PaymentMethodChoosenByUser { get; set; }

        public bool processedSpecialESR { get; set; }

        public string ProcessIDCashTermine { get; set; }

        public decimal Rabatt { get; set; }

        public string RabattkartenSpeicher { get; set; }

        public string RabattText { get; set; }

        public int receiptDocID { get; set; }

        [Association("TarifCashTermine")]
        public tblTarifeTeilnehmer ReferenzTeilnehmerTarif { get; set; }

        public string repGuid { get; set; }

        /// <summary>The earlier course-leader dates billed with this payout, kept as XML text; null when none.</summary>
        public string RestTermineKundenabrechnung { get; set; }

        public bool RuecklastschriftVerbuchen { get; set; }

        public tblCashTermine.sepaStateAbbuchung SEPAStateAbbuchungAbfolge { get; set; }

        public string SEPAUsedEndToEndReference { get; set; }

        public decimal SockeBetragBrutto { get; set; }

        public decimal SockelBetragNetto { get; set; }

        public string SockelBetragText { get; set; }

        public int StornoReferenceToTblTarifeTeilnehmerID { get; set; }

        public string UmsatzsteuerDetailBetraege { get; set; }

        public decimal UmsatzSteuerHauptbetrag { get; set; }

        public decimal UmsatzSteuerSockelBetrag { get; set; }

        public decimal UmsatzsteuerWertWaehrung { get; set; }

        public string UrsprungsIDMahnung { get; set; }

        public int UrsprungsrechungsID { get; set; }

        public tblCashTermine.sepaCore usedSEPACore { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterAdresseID { get; set; }

        public string VoucherCodeUsedForThatInvoice { get; set; }

        public string Waehrung { get; set; }

        public string Zahlart { get; set; }

        public int zahlungsNummerTeilzahlung { get; set; }

        public string ZugFerdInformations { get; set; }

        public enum sepaCore
        {
            Core,
            B2B
        }

        public enum sepaStateAbbuchung
        {
            First,
            Recurring,
            Final,
            OneTime
        }

        public DataTable getExtraKostenTabelleFromString()
        {
            return HelperClassStreamHelper.getExtraKostenTabelleFromString(ExtraKostenTabelle);
        }

        /// <summary>The (part) payments of the entry kept as XML text (paymentAmountStatus); empty when none.</summary>
        public CPaymentAmountStatusList getPaymentAmountStatusList(string text)
        {
            return string.IsNullOrEmpty(text) ? new CPaymentAmountStatusList() : HelperClassStreamHelper.Deserialize<CPaymentAmountStatusList>(text);
        }

        public void setPaymentAmountStatusList(CPaymentAmountStatusList list)
        {
            paymentAmountStatus = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        /// <summary>The single prices of the extra products kept as XML text (AdditionalPricesPerProduct); empty when none.</summary>
        public AdditionalPricesPerProducts GetAdditionalPricesPerProduct()
        {
            return HelperClassStreamHelper.GetAdditionalPricesPerProduct(AdditionalPricesPerProduct);
        }

        public void SerializeAdditionalPricesPerProduct(AdditionalPricesPerProducts prices)
        {
            AdditionalPricesPerProduct = HelperClassStreamHelper.SerializeWithoutNameSpaces(prices);
        }

        /// <summary>Keeps the earlier dates billed with this payout (each with the course leader's amount).</summary>
        public void setRestTermineKundenabrechnung(sonderTermineAbrechnungList termine)
        {
            CAbrechnungsdatenJeTermin liste = new CAbrechnungsdatenJeTermin();
            foreach (sonderTermineAbrechnung termin in termine.Data.Where(t => t.Data != null))
                liste.Data.Add(new CAbrechnungsdatenJeTerminItem { AutoIDNMTeilnehmerKurse = termin.Data.AutoIDNMKursTeilnehmer, Abrechnungsbetrag = termin.Data.AbrechnungsbetragKursleiter });
            RestTermineKundenabrechnung = HelperClassStreamHelper.SerializeWithoutNameSpaces(liste);
        }

        /// <summary>The totals printed on the invoice document (InvoicePrintingValues); empty when it was not printed with totals.</summary>
        public InvoiceTotalValues getValuesfromInvoicePrintig()
        {
            return string.IsNullOrEmpty(InvoicePrintingValues) ? new InvoiceTotalValues() : HelperClassStreamHelper.Deserialize<InvoiceTotalValues>(InvoicePrintingValues);
        }

        /// <summary>The discount cards used on the entry (the chosen rows of RabattkartenSpeicher): text and amount.</summary>
        [NonPersistent]
        public List<KeyValuePair<string, decimal>> rabattCardClassFromDataTable
        {
            get
            {
                List<KeyValuePair<string, decimal>> karten = new List<KeyValuePair<string, decimal>>();
                foreach (DataRow zeile in HelperClassStreamHelper.getRabattkartenFromString(RabattkartenSpeicher).Rows)
                {
                    if (zeile["Selected"] is bool gewaehlt && !gewaehlt) continue;
                    decimal betrag = zeile["RabattBetrag"] is decimal d ? d : 0M;
                    karten.Add(new KeyValuePair<string, decimal>(zeile["RabattkartenText"] as string, betrag));
                }
                return karten;
            }
        }

        /// <summary>The e-invoice data of the entry (ZugFerdInformations); null when it has none.</summary>
        public ZUGFeRDDocument getZugferdDocument()
        {
            return string.IsNullOrEmpty(ZugFerdInformations) ? null : HelperClassStreamHelper.Deserialize<ZUGFeRDDocument>(ZugFerdInformations);
        }

        /// <summary>Every entry of the same invoice (same invoice number, credit notes apart), this one included.</summary>
        public List<tblCashTermine> GetAllInvoiceData()
        {
            if (GroupForSummaryInt == 0) return new List<tblCashTermine> { this };
            return new XPQuery<tblCashTermine>(Session).Where(c => c.GroupForSummaryInt == GroupForSummaryInt && c.IsGutschrift == IsGutschrift).ToList();
        }

        /// <summary>
        /// The VAT amounts of the entry, kept as table text in UmsatzsteuerDetailBetraege, in the
        /// typed columns of createdtUmsatzsteuer (amounts added to it stay numbers, not text).
        /// </summary>
        public DataTable getUmsatzsteuerDetailBetraegeFromString()
        {
            DataTable tabelle = HelperClassStreamHelper.createdtUmsatzsteuer();
            if (string.IsNullOrWhiteSpace(UmsatzsteuerDetailBetraege)) return tabelle;
            tabelle.TableName = HelperClassStreamHelper.getDataTableFromString(UmsatzsteuerDetailBetraege).TableName;
            return HelperClassStreamHelper.readTabelle(tabelle, UmsatzsteuerDetailBetraege);
        }
    }
}
