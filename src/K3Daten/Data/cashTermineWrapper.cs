using System;
using System.Collections.Generic;
using System.Linq;

namespace K3Daten.Data
{
    /// <summary>
    /// One row of the open-items and payment grids: an invoice, reminder or credit note entry
    /// (Datensatz) with the values the grids show copied out of it and its booking. Filled and
    /// refreshed by CashLoaders.copyCashTerminToWrapper / updateCashTerminToWrapper.
    /// </summary>
    public class cashTermineWrapper
    {
        public tblCashTermine Datensatz { get; set; }

        public tblTarifeTeilnehmer ReferenzTeilnehmerTarif { get; set; }

        /// <summary>The course (its AutoIDKursDates) the entry's booking is for; 0 for other bookings.</summary>
        public int AutoIDKursDates { get; set; }

        /// <summary>The state of the entry: 0 open, 1 paid, 2 open with a reminder, 3 voided.</summary>
        public int IndexStatus
        {
            get
            {
                if (entwertet) return 3;
                if (isProcessedCashTermine) return 1;
                return Mahnstufe > 0 ? 2 : 0;
            }
        }

        /// <summary>The number of the entry's payment method: its place in the installation's list of payment methods (-1 when it is not in it).</summary>
        public int Zahlungsweise
        {
            get
            {
                List<KursOrganizer.paymentItem> methoden = KursOrganizer.globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.ToList();
                return methoden.FindIndex(m => m.NameDesZahlverfahrens == Zahungsmethode);
            }
        }

        /// <summary>The invoices (tblRechnungsbetrag Oids) of the entry's booking.</summary>
        public List<int> billList
        {
            get { return ReferenzTeilnehmerTarif == null ? new List<int>() : ReferenzTeilnehmerTarif.gebuchteTarifeDesTeilnehmerRechnung.Select(r => r.Oid).ToList(); }
        }

        public DateTime dateCreateCashTermine { get; set; }

        public int AutoIDCashTermin { get; set; }

        public int GroupForSummaryInt { get; set; }

        public int GroupForGutschrift { get; set; }

        public int Mahnstufe { get; set; }

        public int UrsprungsIDMahnung { get; set; }

        public decimal CashBetrag { get; set; }

        public decimal payedAmount { get; set; }

        public bool hasPaymentAmountItems { get; set; }

        public decimal Rabatt { get; set; }

        public string RabattText { get; set; }

        public decimal UmsatzsteuerWertWaehrung { get; set; }

        public string AnzeigeString { get; set; }

        public DateTime Ausfuerungstermin { get; set; }

        public DateTime bezahltAm { get; set; }

        public DateTime calculatedPaymentDay { get; set; }

        /// <summary>The day the payment is expected: the execution date plus the days the settings allow.</summary>
        public DateTime calculatedPaymentIncomeDate { get; set; }

        public int daysOverPayment { get; set; }

        public int docID { get; set; }

        public DateTime docErstelltAm { get; set; }

        public int receiptDocID { get; set; }

        public DateTime lastReceiptCreationDate { get; set; }

        public bool isReceiptCreated { get; set; }

        public bool isProcessedCashTermine { get; set; }

        public bool paymentManuallyDocumented { get; set; }

        /// <summary>Marks of a debit's follow-up entries (a cancellation made, a repeated attempt, its cancellation): the open-items screen leaves marked entries out when it books the rest of a bill.</summary>
        public bool producedCancellation { get; set; }

        public bool repeatAttempt { get; set; }

        public bool repeatCancellation { get; set; }

        /// <summary>Set while the entry is taken into a SEPA file being written.</summary>
        public bool includedInSepaFile { get; set; }

        public bool processedSpecialESR { get; set; }

        public bool isSEPAProcessed { get; set; }

        public bool inBuchhaltungUebertragen { get; set; }

        public bool inBuchhaltungUebertragenKasse { get; set; }

        public int BuchhaltungsstapelNummer { get; set; }

        public bool entwertet { get; set; }

        public bool forDeletion { get; set; }

        public bool IsGutschrift { get; set; }

        public bool Barzahlung { get; set; }

        public string ProcessIDCashTermine { get; set; }

        public string PaymentMethodChoosenByUser { get; set; }

        public string Zahungsmethode { get; set; }

        public string KontonummerKontoabgleich { get; set; }

        public string Konto { get; set; }

        public string Blz { get; set; }

        public string IBAN { get; set; }

        public string BIC { get; set; }

        public string KontoInhaber { get; set; }

        public string EndToEndReference { get; set; }

        public tblCashTermine.sepaStateAbbuchung SEPAStateAbbuchungAbfolge { get; set; }

        public tblCashTermine.sepaCore usedSepaCoreVerfahren { get; set; }

        public string ESRCodierZeileKurz { get; set; }

        public string ESRCodierZeileLang { get; set; }

        /// <summary>The ESR reference of the entry without spaces, as bank statements give it.</summary>
        public string esrKursOhneLeerzeichen { get; set; }

        public string Buchungsvermerk { get; set; }

        public string BuchungsvermerkLong { get; set; }

        public string NoteForInvoice { get; set; }

        /// <summary>0: no note, 1: a note to the entry exists, 2: an older note exists.</summary>
        public int Hinweis { get; set; }

        /// <summary>The participant the booking is for.</summary>
        public int TNID { get; set; }

        public string Nachname { get; set; }

        public string DislplayNameKunde { get; set; }

        public string DebitorenNummer1 { get; set; }

        public string ZusatzID { get; set; }

        /// <summary>Who is billed (the orderer of the booking).</summary>
        public int BestellerTNID { get; set; }

        public string DisplayNameBesteller { get; set; }

        public int VeranstalterAdresseTNID { get; set; }

        public string DisplayNameVeranstalter { get; set; }

        public string Kursnummer { get; set; }

        public string KursBezeichung { get; set; }

        public string GuidIDKurs { get; set; }

        public string PriceCategory { get; set; }
    }
}
