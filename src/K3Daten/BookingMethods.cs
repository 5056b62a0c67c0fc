using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>
    /// The state of the booking in progress, shared by the booking forms: the prices and
    /// discounts chosen, the amounts computed, the payment options and the tables of extra
    /// costs, VAT and discount cards.
    /// </summary>
    public static class BookingMethods
    {
        public enum kursTeilBuchungsModus
        {
            keinevorhanden,
            teilbuchung,
            EinzelKursTermine,
            ganzeKursserieEinzeln
        }

        public enum eindeutigeTarifeJahreswechsel
        {
            keine,
            NamentlicheNutzer
        }

        public static Session SessionToUse;

        /// <summary>The course being booked.</summary>
        public static tblKursTimelineMainEntry main;

        public static tblKursPool kurspool;

        /// <summary>The person being booked.</summary>
        public static tblTeilnehmer teil;

        /// <summary>Who orders (and is billed for) the booking.</summary>
        public static tblTeilnehmer BestellerID;

        /// <summary>Who applied for the booking (e.g. a superior for an employee).</summary>
        public static tblTeilnehmer Applicant;

        /// <summary>The account the booking is paid from when it is not the person's own.</summary>
        public static tblKonto externesKonto;

        /// <summary>The tariff chosen for the booking.</summary>
        public static tblMitgliedschaft Mit;

        /// <summary>The tariff the course dates are settled with.</summary>
        public static tblMitgliedschaft BuchungsIDMitgliedschaft;

        /// <summary>The contract the course dates are settled with.</summary>
        public static tblTarifeTeilnehmer VerrechnungsID;

        /// <summary>The contract written last in this booking.</summary>
        public static tblTarifeTeilnehmer lastContract;

        /// <summary>The contract chosen (or written) for the booking.</summary>
        public static tblTarifeTeilnehmer ausgewaelterTarifDesTeilnehmers;

        /// <summary>An existing contract the booking uses instead of writing a new one.</summary>
        public static tblTarifeTeilnehmer tarifToSetFromBookingFormForAvoidCreatingContract;

        /// <summary>A discount set in the booking screen for a booking without a new contract.</summary>
        public static rabattItems specificDiscountToSetFromBookingFormForAvoidCreatingContract;

        /// <summary>The voucher card booked last by bookPersonMembership.</summary>
        public static tblTarifeTeilnehmer UsedVoucherCard;

        /// <summary>An invoice entry that is written again instead of a new one.</summary>
        public static tblCashTermine SelectedCashTermineForRedoInvoicing;

        public static XPCollection<tblKursTimeline> xpSelectedTimeLine = new XPCollection<tblKursTimeline>(XpoDefault.Session) { LoadingEnabled = false };

        public static XPCollection<tblNMKurseTarife> xpAktuelleTarife;

        public static XPCollection<tblNMKurseTarife> xpAktuelleTarifeOriginal;

        public static XPCollection<tblTarifeTeilnehmer> xpAktuelleTarifeTeilnehmer;

        public static XPCollection<tblTarifeTeilnehmer> xpRabattKarte;

        /// <summary>The running contracts of the person, by the tariff's AutoIDMitgliedschaft.</summary>
        public static Dictionary<string, tblTarifeTeilnehmer> dictLaufendeTarife = new Dictionary<string, tblTarifeTeilnehmer>();

        /// <summary>Discount cards whose value is billed to a third party.</summary>
        public static List<AbrechnungAnDritteParteiRabattkarte> RabattKartenMitWeiterberechnung = new List<AbrechnungAnDritteParteiRabattkarte>();

        /// <summary>The payment method chosen for the booking.</summary>
        public static KursOrganizer.paymentItem selectedZahlart;

        /// <summary>The price chosen for the booking.</summary>
        public static priceDetails getSelectedPriceItem;

        /// <summary>A price given from outside (e.g. by a web booking) that replaces the chosen one.</summary>
        public static priceDetails overWritePriceDetails;

        public static DateTime getStartDate;

        public static bool bookOnLaterDates;

        public static bool rabattKArteVorhanden;

        public static bool mehrAlsEineRabattkarte;

        public static bool SetRabattOptionsAndTarifOptions;

        public static RegionInfo ri = regionDerKultur();

        private static RegionInfo regionDerKultur()
        {
            try
            {
                return new RegionInfo(Thread.CurrentThread.CurrentCulture.Name);
            }
            catch (ArgumentException)
            {
                return new RegionInfo("DE");
            }
        }

        public static kursTeilBuchungsModus Teilbuchungsmodus;

        public static eindeutigeTarifeJahreswechsel ModusJahresWechselEindeutigeTarife;

        public static string Buchungsart;

        public static string Buchungstext;

        public static string Zahlungsmethode;

        public static string txtPreisAnzeige;

        public static string addRabattText;

        public static string PreisSockelBetragBeschreibung;

        public static bool Bareinnahme;

        public static bool BarGeldErhalten;

        public static bool mitBarGeldAbfrage;

        public static bool BereitsAbgerechnet;

        public static bool BuchungMitSpätererRechnungslegung;

        public static bool DefinedByCourse;

        public static bool MehrfachBuchungTeilnehmer;

        public static bool MultipleBuchungen;

        public static bool PeridenWechselAktivieren;

        public static bool PreisBasiertAufEinzelStunden;

        public static bool istPsychologischerPreis;

        public static bool _noDates;

        public static bool boolNutzeExterneBestellerID;

        public static bool boolNutzeExternesKonto;

        public static bool boolZahlungsmethodeExternDefiniert;

        public static bool ktoRequired;

        public static bool verrechnungsIDDurchAuswahlVergeben;

        public static bool zahlungsstromBuchen;

        public static bool recur;

        public static bool keineVertragsverwaltungErstellen;

        public static int IDMitgliedschaft;

        public static int AnzahlKursEinheitenPreisAnpassung;

        public static decimal AnzahlKurseinheiten;

        public static int AnzahlKurseinheitenOriginal;

        public static int OrignialAnzahlKurseinheiten;

        public static int courseUnitsForCalculation;

        public static int MehrfachBuchungLaufendeNummer;

        public static int MehrfachbuchungCashNummer;

        public static int MehrfachbuchungRechungsGruppenNummer;

        public static DateTime PeriodenwechselTermin;

        public static DateTime ersterKursTag;

        public static decimal PreisNetto;

        public static decimal PreisEinzelStundenNetto;

        public static decimal PreisEinzelStundeNettoReduziert;

        public static decimal PreisReduzierterBetragBrutto;

        public static decimal PreisSockelBetrag;

        public static decimal PreisSockelBetragBrutto;

        public static decimal PreisSockelBetragBruttoNachAuswahl;

        public static decimal PsychologischerPreisBrutto;

        public static decimal Rabatt;

        public static decimal UmsatzSteuerSatz;

        public static decimal UmsatzSteuerSatzSonderBeitrag;

        public static decimal EndBetragBrutto;

        public static decimal EndBetragNetto;

        public static decimal EndBetragEnthalteneUST;

        /// <summary>
        /// The payment dates of the booking (one row per instalment).
        /// </summary>
        public static DataTable Teminliste = new DataTable();

        public static DataTable dtExtraKosten = HelperClassStreamHelper.createExtraKostenTabelle(true);

        public static DataTable dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();

        public static DataTable dtRabattkartenTabelle = HelperClassStreamHelper.getRabattkartenFromString(null);

        public static DataTable dtRabattkartenChangeSpeicher = new DataTable();

        public static List<rabattItems> discountData = new List<rabattItems>();

        public static List<priceDetails> priceData = new List<priceDetails>();

        /// <summary>
        /// An amount in the currency of the user's region, e.g. "12,50 €".
        /// </summary>
        public static string getCurVal(decimal betrag)
        {
            NumberFormatInfo format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            format.CurrencySymbol = ri.CurrencySymbol;
            return betrag.ToString("C", format);
        }

        /// <summary>
        /// One line of a price display: sign, label and amount ("+ Grundpreis: 12,50 €").
        /// </summary>
        public static string getFormattedPreisLabel(string label, string wert, string vorzeichen)
        {
            string zeile = label + ": " + wert;
            return string.IsNullOrEmpty(vorzeichen) ? zeile : vorzeichen + " " + zeile;
        }
    }
}
