using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Linq;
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

        /// <summary>The course units the price is worked out for (0: all dates chosen).</summary>
        public static decimal courseUnitsForCalculation;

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

        /// <summary>The account the booking is paid from: the outside one, else the first of the orderer (or the person).</summary>
        private static tblKonto zahlerKonto(tblTarifeTeilnehmer tarif)
        {
            if (boolNutzeExternesKonto && externesKonto != null) return externesKonto;
            tblTeilnehmer zahler = tarif?.Besteller ?? tarif?.RefToTeilnehmer;
            return zahler?.TeilnehmerBank.FirstOrDefault();
        }

        /// <summary>
        /// Gives the booking the SEPA mandate reference of the account it is paid from; an
        /// account without one gets a new reference first. Saves the booking.
        /// </summary>
        public static void setSEPAMandatsnummer(tblTarifeTeilnehmer tarif)
        {
            if (tarif == null || !string.IsNullOrEmpty(tarif.SEPAMandatsReference)) return;
            tblKonto konto = zahlerKonto(tarif);
            if (konto == null) return;
            if (string.IsNullOrEmpty(konto.SEPAMandatsReferenz))
            {
                konto.SEPAMandatsReferenz = HelperClassStreamHelper.CreateSEPAMandatsReferenz(konto.RefTotblTeilnehmerKTO ?? tarif.RefToTeilnehmer);
                konto.SEPAMandatsReferenzCreatedOn = DateTime.Today;
                konto.Save();
            }
            tarif.SEPAMandatsReference = konto.SEPAMandatsReferenz;
            tarif.Save();
        }

        /// <summary>
        /// Prepares an entry paid by direct debit: the account data of the payer and the place
        /// of the debit in the mandate's sequence (first, recurring, or one-time for a booking
        /// paid at once). Saves the entry.
        /// </summary>
        public static void setSEPADates(tblCashTermine termin)
        {
            tblTarifeTeilnehmer tarif = termin?.ReferenzTeilnehmerTarif;
            if (tarif == null || termin.Barzahlung) return;
            tblKonto konto = zahlerKonto(tarif);
            bool lastschrift = (termin.Zahlart ?? string.Empty).IndexOf("Lastschrift", StringComparison.OrdinalIgnoreCase) >= 0 || !string.IsNullOrEmpty(tarif.SEPAMandatsReference);
            if (!lastschrift || konto == null) return;
            if (string.IsNullOrEmpty(termin.IBANKunde)) termin.IBANKunde = konto.IBANCode;
            if (string.IsNullOrEmpty(termin.BICKunde)) termin.BICKunde = konto.BICCode;
            if (string.IsNullOrEmpty(termin.KontoInhaber)) termin.KontoInhaber = konto.KontoInhaber;
            if (string.IsNullOrEmpty(termin.Bank)) termin.Bank = konto.Bank;
            string mandat = tarif.SEPAMandatsReference;
            bool schonEingezogen = !string.IsNullOrEmpty(mandat) && new XPQuery<tblCashTermine>(termin.Session)
                .Where(c => c.AutoIDCashTermin != termin.AutoIDCashTermin && c.isSEPAProcessed && c.ReferenzTeilnehmerTarif != null && c.ReferenzTeilnehmerTarif.SEPAMandatsReference == mandat)
                .Any();
            if (schonEingezogen) termin.SEPAStateAbbuchungAbfolge = tblCashTermine.sepaStateAbbuchung.Recurring;
            else if (termin.AnzahlZahlungen <= 1) termin.SEPAStateAbbuchungAbfolge = tblCashTermine.sepaStateAbbuchung.OneTime;
            else termin.SEPAStateAbbuchungAbfolge = tblCashTermine.sepaStateAbbuchung.First;
            termin.usedSEPACore = tarif.RefToTeilnehmer != null && tarif.RefToTeilnehmer.isFirmenEintrag ? tblCashTermine.sepaCore.B2B : tblCashTermine.sepaCore.Core;
            termin.Save();
        }

        private static string einheitenVermerk(tblTarifeTeilnehmer tarif)
        {
            return "Buchung " + tarif.AutoIDNMTeilnehmerTarife + ": " + (tarif.GuidIDFromCourse?.DisplayedKursName ?? tarif.Description);
        }

        private static void einheitenBuchen(tblTeilnehmer person, decimal einheiten, string vermerk, DateTime ersterTermin)
        {
            if (person == null || einheiten == 0) return;
            CourseUnitCounterList konto = person.getCourseUnitCounters();
            konto.data.Add(new CourseUnitCounterItems
            {
                courseUnits = einheiten,
                AdditionalDescription = vermerk,
                createdBy = globaleWerte.Instance().loggedInUser,
                createdOn = DateTime.Now,
                firstCourseDate = ersterTermin,
                CreationSource = CourseUnitCounterItems.creationSource.CalculationDependingOnProduct,
                Selector = einheiten < 0 ? CourseUnitCounterItems.AddOrSubtractChooser.subtraction : CourseUnitCounterItems.AddOrSubtractChooser.AddOrSubtractAllActivated
            });
            person.setCourseUnitCounters(konto);
            person.Save();
        }

        /// <summary>
        /// Takes the course units of the booking (the dates booked) from the person's
        /// course-unit account; mitVormerkung also notes them on the contract
        /// (vorGemerkteVerbrauchteEinheiten).
        /// </summary>
        public static void setCourseUnitsDuringBooking(tblTarifeTeilnehmer tarif, bool mitVormerkung)
        {
            if (tarif?.RefToTeilnehmer == null) return;
            decimal einheiten = courseUnitsForCalculation > 0 ? courseUnitsForCalculation : xpSelectedTimeLine.Count;
            if (einheiten <= 0) return;
            DateTime erster = xpSelectedTimeLine.Count > 0 ? xpSelectedTimeLine.Min(t => t.StartTime) : tarif.FromDate;
            einheitenBuchen(tarif.RefToTeilnehmer, -einheiten, einheitenVermerk(tarif), erster);
            if (!mitVormerkung) return;
            decimal bisher;
            decimal.TryParse(tarif.vorGemerkteVerbrauchteEinheiten, NumberStyles.Number, CultureInfo.InvariantCulture, out bisher);
            tarif.vorGemerkteVerbrauchteEinheiten = (bisher + einheiten).ToString(CultureInfo.InvariantCulture);
            tarif.Save();
        }

        /// <summary>Gives back all course units the booking took from the person's account.</summary>
        public static void revertCourseUnitsDuringBookingOrCancelation(tblTarifeTeilnehmer tarif)
        {
            if (tarif?.RefToTeilnehmer == null) return;
            string vermerk = einheitenVermerk(tarif);
            decimal genommen = -tarif.RefToTeilnehmer.getCourseUnitCounters().data.Where(e => e.AdditionalDescription == vermerk).Sum(e => e.courseUnits);
            if (genommen > 0) einheitenBuchen(tarif.RefToTeilnehmer, genommen, vermerk + " (zurück)", DateTime.Today);
        }

        /// <summary>Gives back the course units of the person's dates of the cancelled booking that lie from today on.</summary>
        public static void setCourseUnitsDuringCancelation(tblTarifeTeilnehmer tarif)
        {
            if (tarif?.RefToTeilnehmer == null || tarif.GuidIDFromCourse == null) return;
            int offen = tarif.GuidIDFromCourse.KursTimeLine
                .Count(t => t.StartTime >= DateTime.Today && t.TeilnehmerDesKurses.Any(n => n.RefIDtblTeilnehmer == tarif.RefToTeilnehmer));
            if (offen > 0) einheitenBuchen(tarif.RefToTeilnehmer, offen, einheitenVermerk(tarif) + " (Storno)", DateTime.Today);
        }

        private static KursOrganizer.CProperties einstellungen
        {
            get { return MITETOR.classes.publicProperties.Instance().PropertiesClass; }
        }

        private static decimal brutto(decimal netto, decimal ust)
        {
            return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(netto, ust, einstellungen);
        }

        private static decimal netto(decimal brutto, decimal ust)
        {
            return KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(brutto, ust, einstellungen);
        }

        private static decimal zahl(object wert)
        {
            decimal ergebnis;
            return wert == null || wert == DBNull.Value ? 0 : decimal.TryParse(wert.ToString().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out ergebnis) ? ergebnis : 0;
        }

        /// <summary>
        /// The prices the course can be booked at (priceData): the normal and the reduced price
        /// of the course type (per lesson when it is priced by lessons) and the prices for
        /// persons with a characteristic.
        /// </summary>
        public static void fillPriceModell(tblKursPool kursart, tblKursTimelineMainEntry kurs)
        {
            priceData.Clear();
            if (kursart == null) return;
            tblTeilnehmer veranstalter = kurs?.VeranstalterAdresse ?? kursart.VeranstalterAdresse;
            decimal ust = kursart.UmsatzsteuerWert.vatTranslator(veranstalter);
            bool jeEinheit = kursart.PreisBasiertAufEinzelstunden;
            int einheiten = courseUnitsForCalculation > 0 ? (int)courseUnitsForCalculation : (kurs?.KursTimeLine.Count ?? 1);
            priceData.Add(new priceDetails
            {
                Description = "Normalpreis",
                VAT = ust,
                baseAmountNetto = jeEinheit ? kursart.BasispreisEinheit : kursart.GesamtPreis,
                isCourseUnitBased = jeEinheit,
                courseUnits = jeEinheit ? einheiten : 1
            });
            decimal reduziert = jeEinheit ? kursart.ReduzierterBetragEinzelstunden : kursart.ReduzierterBetragNetto;
            if (reduziert > 0)
            {
                priceData.Add(new priceDetails
                {
                    Description = "reduzierter Preis",
                    VAT = ust,
                    baseAmountNetto = reduziert,
                    isCourseUnitBased = jeEinheit,
                    courseUnits = jeEinheit ? einheiten : 1
                });
            }
            foreach (additionalPrice preis in kursart.getAdditionalPrices(kursart.additionalPriceInformation).ClientConfiguration)
            {
                priceData.Add(new priceDetails
                {
                    Description = preis.Description,
                    VAT = preis.VAT.vatTranslator(veranstalter),
                    baseAmountNetto = preis.nettoValue,
                    courseUnits = 1,
                    optionalPriceSelector = preis.MappingToCharacteristikaExtension
                });
            }
        }

        /// <summary>The price of priceData with the description; it becomes the chosen price (getSelectedPriceItem, PreisNetto).</summary>
        public static priceDetails getSelectedPriceItemLookupAndSetter(string beschreibung)
        {
            priceDetails preis = priceData.FirstOrDefault(p => p.Description == beschreibung);
            if (preis == null) return null;
            getSelectedPriceItem = preis;
            PreisNetto = preis.AmountNetto;
            return preis;
        }

        /// <summary>
        /// The price an automatic booking (e.g. the invoicing of bookings) is made at: the first
        /// price for a characteristic of the orderer, else the normal price.
        /// </summary>
        public static priceDetails GetPriceForAutomatedBooking(tblKursPool kursart, tblKursTimelineMainEntry kurs)
        {
            fillPriceModell(kursart, kurs);
            string merkmale = BestellerID?.MultiplikatorBeschreibung ?? teil?.MultiplikatorBeschreibung;
            priceDetails preis = null;
            if (!string.IsNullOrEmpty(merkmale))
                preis = priceData.FirstOrDefault(p => !string.IsNullOrEmpty(p.optionalPriceSelector) && HelperClassStreamHelper.convertToList(p.optionalPriceSelector).Any(m => merkmale.Contains(m)));
            return preis ?? priceData.FirstOrDefault(p => p.Description == "Normalpreis");
        }

        /// <summary>The lesson prices of a course type priced by lessons, for the number of dates chosen.</summary>
        public static void handlePreisEinzelStundenRegeln(tblKursPool kursart)
        {
            if (kursart != null && kursart.PreisBasiertAufEinzelstunden)
            {
                PreisEinzelStundeNettoReduziert = kursart.ReduzierterBetragEinzelstunden;
                PreisEinzelStundenNetto = kursart.BasispreisEinheit;
                PreisBasiertAufEinzelStunden = true;
                AnzahlKurseinheiten = xpSelectedTimeLine.Count;
            }
            else
            {
                PreisBasiertAufEinzelStunden = false;
                AnzahlKurseinheiten = 0m;
                PreisEinzelStundeNettoReduziert = 0m;
                PreisEinzelStundenNetto = 0m;
            }
        }

        /// <summary>
        /// Takes the prices of the course type into the booking: VAT rates, the one-time amount,
        /// the lesson prices and the prices to choose from (the normal one unless one is chosen).
        /// </summary>
        public static void handlePreis(tblKursPool kursart)
        {
            if (kursart == null) return;
            kurspool = kursart;
            tblTeilnehmer veranstalter = main?.VeranstalterAdresse ?? kursart.VeranstalterAdresse;
            UmsatzSteuerSatz = kursart.UmsatzsteuerWert.vatTranslator(veranstalter);
            UmsatzSteuerSatzSonderBeitrag = kursart.UmsatzsteuerWertSonderbeitrag.vatTranslator(veranstalter);
            PreisSockelBetrag = kursart.EinmalBetragNetto;
            PreisSockelBetragBeschreibung = kursart.EinmalBetragText;
            PreisSockelBetragBrutto = brutto(kursart.EinmalBetragNetto, UmsatzSteuerSatzSonderBeitrag);
            handlePreisEinzelStundenRegeln(kursart);
            fillPriceModell(kursart, main);
            priceDetails preis = (getSelectedPriceItem != null ? priceData.FirstOrDefault(p => p.Description == getSelectedPriceItem.Description) : null)
                ?? priceData.FirstOrDefault();
            getSelectedPriceItem = preis;
            PreisNetto = preis?.AmountNetto ?? 0;
            priceDetails reduziert = priceData.FirstOrDefault(p => p.Description == "reduzierter Preis");
            PreisReduzierterBetragBrutto = reduziert == null ? 0 : brutto(reduziert.AmountNetto, UmsatzSteuerSatz);
        }

        /// <summary>
        /// Computes the amounts of the booking from the chosen price: less the discount (Rabatt, in
        /// percent), the psychological price and the discounts chosen, plus the one-time amount
        /// (mitEinmalBetrag) and the chosen extra costs (mitExtrakosten). Fills the VAT table
        /// (dtUmsatzsteuer), the end amounts and the price text (txtPreisAnzeige).
        /// </summary>
        public static void calculatePreis(bool mitEinmalBetrag, bool mitExtrakosten, List<rabattItems> rabatte)
        {
            decimal grundNetto = overWritePriceDetails?.AmountNetto ?? getSelectedPriceItem?.AmountNetto ?? PreisNetto;
            decimal grundBrutto = brutto(grundNetto, UmsatzSteuerSatz);
            if (istPsychologischerPreis) grundBrutto -= PsychologischerPreisBrutto;
            decimal rabattBetrag = Math.Round(grundBrutto * Rabatt / 100, 2);
            decimal kartenBetrag = 0;
            foreach (rabattItems karte in rabatte ?? new List<rabattItems>())
            {
                karte.basePriceCourse = grundBrutto;
                if (karte.courseUnits == 0) karte.courseUnits = Math.Max(1, (int)courseUnitsForCalculation);
                kartenBetrag += karte.DiscountOutput;
            }
            decimal kursBrutto = Math.Max(0, grundBrutto - rabattBetrag - kartenBetrag);
            PreisSockelBetragBruttoNachAuswahl = mitEinmalBetrag ? PreisSockelBetragBrutto : 0;

            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
            HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, netto(kursBrutto, UmsatzSteuerSatz), UmsatzSteuerSatz);
            if (mitEinmalBetrag && PreisSockelBetrag != 0) HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, PreisSockelBetrag, UmsatzSteuerSatzSonderBeitrag);
            decimal extraBrutto = 0;
            if (mitExtrakosten && dtExtraKosten != null)
            {
                foreach (DataRow zeile in dtExtraKosten.Rows)
                {
                    if (zeile.RowState == DataRowState.Deleted) continue;
                    if (dtExtraKosten.Columns.Contains("Selected") && zeile["Selected"] != DBNull.Value && !Convert.ToBoolean(zeile["Selected"])) continue;
                    decimal einheiten = zahl(zeile["AnzahlEinheiten"]);
                    if (zeile["anzahlMinus1"] != DBNull.Value && Convert.ToBoolean(zeile["anzahlMinus1"])) einheiten -= 1;
                    decimal extraNetto = einheiten * zahl(zeile["KostenJeEinheit"]);
                    decimal ust = zahl(zeile["Umsatzsteuer"]);
                    HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUmsatzsteuer, extraNetto, ust);
                    extraBrutto += brutto(extraNetto, ust);
                }
            }

            EndBetragBrutto = kursBrutto + PreisSockelBetragBruttoNachAuswahl + extraBrutto;
            EndBetragEnthalteneUST = HelperClassStreamHelper.getUmsatzsteuerComplete(dtUmsatzsteuer);
            EndBetragNetto = EndBetragBrutto - EndBetragEnthalteneUST;

            StringBuilder text = new StringBuilder();
            text.AppendLine(getFormattedPreisLabel("Grundpreis", getCurVal(grundBrutto), "+"));
            if (rabattBetrag != 0) text.AppendLine(getFormattedPreisLabel("(Rabatt)" + addRabattText, getCurVal(rabattBetrag), "-"));
            if (kartenBetrag != 0) text.AppendLine(getFormattedPreisLabel("Rabattkarten", getCurVal(kartenBetrag), "-"));
            if (PreisSockelBetragBruttoNachAuswahl != 0) text.AppendLine(getFormattedPreisLabel(string.IsNullOrEmpty(PreisSockelBetragBeschreibung) ? "Einmalbetrag" : PreisSockelBetragBeschreibung, getCurVal(PreisSockelBetragBruttoNachAuswahl), "+"));
            if (extraBrutto != 0) text.AppendLine(getFormattedPreisLabel("Extrakosten", getCurVal(extraBrutto), "+"));
            text.AppendLine(getFormattedPreisLabel("Gesamtbetrag", getCurVal(EndBetragBrutto), "="));
            text.Append(getFormattedPreisLabel("enthaltene USt.", getCurVal(EndBetragEnthalteneUST), ""));
            txtPreisAnzeige = text.ToString();
        }

        /// <summary>Whether special discounts apply: the person holds a discount card (not expired) that is valid for courses with the number prefix.</summary>
        public static bool getRabattIndikator(tblTeilnehmer person, string kursnummernAnfang)
        {
            if (person == null) return false;
            return person.TarifeTeilnehmer.Any(t => t.RabattCard && !t.Expired && t.RefIDToTarif != null
                && (string.IsNullOrEmpty(t.RefIDToTarif.PredefinedCourses) || t.RefIDToTarif.PredefinedCourses.Contains(kursnummernAnfang)));
        }

        /// <summary>
        /// Lists the discount cards of xpRabattKarte that can be used for the booking in
        /// discountData (and their amounts in dtRabattkartenChangeSpeicher): cards with a value of
        /// their own or a tariff amount as fixed amounts, percent cards as a share of the price.
        /// alleAuswaehlen marks the usable cards as chosen.
        /// </summary>
        public static void handleRabattkarten(bool nutzeKursPoolDaten, bool alleAuswaehlen)
        {
            rabattkartenAufnehmen(alleAuswaehlen, true);
        }

        /// <summary>As handleRabattkarten for the invoicing of many bookings (the cards are not reloaded one by one).</summary>
        public static void handleRabattkartenForMassInvoicing(bool nutzeKursPoolDaten, bool alleAuswaehlen)
        {
            rabattkartenAufnehmen(alleAuswaehlen, false);
        }

        private static void rabattkartenAufnehmen(bool alleAuswaehlen, bool neuLesen)
        {
            discountData.RemoveAll(d => d.discountItem != null && (d.discountItem.Expired || (teil != null && d.discountItem.RefToTeilnehmer != teil)));
            if (!dtRabattkartenChangeSpeicher.Columns.Contains("RabattkartenText"))
            {
                dtRabattkartenChangeSpeicher.Columns.Add("RabattkartenText", typeof(string));
                dtRabattkartenChangeSpeicher.Columns.Add("RabattBetrag", typeof(decimal));
            }
            dtRabattkartenChangeSpeicher.Rows.Clear();
            rabattKArteVorhanden = false;
            mehrAlsEineRabattkarte = false;
            if (xpRabattKarte == null) return;
            decimal preisBrutto = brutto(getSelectedPriceItem?.AmountNetto ?? PreisNetto, UmsatzSteuerSatz);
            int anzahl = 0;
            foreach (tblTarifeTeilnehmer karte in xpRabattKarte)
            {
                if (neuLesen) karte.Session.Reload(karte);
                if (karte.Expired || karte.RefIDToTarif == null && karte.abweichenderRabattkartenwert <= 0) continue;
                if (discountData.Any(d => d.discountItem == karte)) { anzahl++; continue; }
                tblMitgliedschaft tarif = karte.RefIDToTarif;
                rabattItems rabatt = new rabattItems { discountItem = karte, Selected = alleAuswaehlen, basePriceCourse = preisBrutto, courseUnits = Math.Max(1, (int)courseUnitsForCalculation) };
                if (karte.abweichenderRabattkartenwert > 0 || (tarif != null && !tarif.RabattkarteProzent && tarif.RabattInWaehrung > 0.1m))
                {
                    rabatt.discountType = rabattItems.discountCalculationBase.fixAmount;
                    rabatt.fixedDiscount = karte.abweichenderRabattkartenwert > 0 ? karte.abweichenderRabattkartenwert : tarif.RabattInWaehrung;
                    rabatt.Description = string.IsNullOrEmpty(karte.GutscheinCode) ? tarif?.Description : karte.Description;
                }
                else if (tarif != null && tarif.RabattkarteProzent)
                {
                    rabatt.discountType = rabattItems.discountCalculationBase.percentDiscount;
                    rabatt.percentDiscount = tarif.RabattInProzent;
                    rabatt.Description = tarif.Description;
                }
                else if (tarif != null && tarif.PaymentForSingleEvents && tarif.CountSingleEvents > 0)
                {
                    rabatt.discountType = rabattItems.discountCalculationBase.usageBased;
                    rabatt.courseUnitsForDiscount = tarif.CountSingleEvents;
                    rabatt.Description = tarif.Description;
                }
                else
                {
                    continue;
                }
                discountData.Add(rabatt);
                dtRabattkartenChangeSpeicher.Rows.Add(rabatt.Description, rabatt.DiscountOutput);
                anzahl++;
            }
            rabattKArteVorhanden = anzahl > 0;
            mehrAlsEineRabattkarte = anzahl > 1;
        }

        /// <summary>
        /// Books the person into the tariff (membership, discount card or voucher) from the start
        /// day on, paid by the payment method; the new contract is kept in UsedVoucherCard.
        /// zahlungsstromBuchen says whether the payments of the contract are booked afterwards.
        /// </summary>
        public static tblTarifeTeilnehmer bookPersonMembership(tblMitgliedschaft tarif, tblTeilnehmer person, DateTime beginn, KursOrganizer.paymentItem zahlart, bool mitZahlungsstrom, string aufrufer, string gruppenRepGuid)
        {
            if (tarif == null || person == null) return null;
            double laufzeit = tarif.daysUntilExpires > 0 ? tarif.daysUntilExpires : (tarif.MindestLaufzeitInTagen > 0 ? tarif.MindestLaufzeitInTagen : 365);
            tblTarifeTeilnehmer vertrag = new tblTarifeTeilnehmer(person.Session)
            {
                RefIDToTarif = tarif,
                RefToTeilnehmer = person,
                Besteller = BestellerID ?? person,
                FromDate = beginn.Date,
                ToDate = beginn.Date.AddDays(laufzeit),
                dateCreate = DateTime.Now,
                Creator = globaleWerte.Instance().loggedInUser,
                Description = tarif.Description,
                RabattCard = tarif.Rabattkarte || tarif.isUsedAsGutscheinTarif,
                paymentMethod = zahlart?.NameDesZahlverfahrens,
                CustomerLanguage = person.CustomerLanguage,
                Buchungsvermerk = "Buchung durch " + aufrufer,
                repGuid = streamHelper.getGuid()
            };
            vertrag.Save();
            zahlungsstromBuchen = mitZahlungsstrom;
            UsedVoucherCard = vertrag;
            lastContract = vertrag;
            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, vertrag.repGuid, person.Session);
            return vertrag;
        }
    }
}
