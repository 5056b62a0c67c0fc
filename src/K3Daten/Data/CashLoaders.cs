/*
 * Keeps one shared set of financial entries for the whole program. Every full load goes through
 * laden, which queries the entries of a date range and rebuilds cashWrapperList from them. Each
 * row is marked with the state of its notes from the open-items screens. loadAdditionalCashTermine
 * and loadTarifAssociatedCashTermine then add or refresh single rows without clearing the list.
 * The copy and update methods map one entry onto one row. The period of the last load is
 * remembered so the parameterless overload can repeat it, and geladen and ladeVorgang tell callers
 * whether the lists can be used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;

namespace K3Daten.Data
{
    /// <summary>
    /// The financial data of the session: the invoice, reminder and credit note entries loaded
    /// for the chosen period (xpCashTermine) and one grid row for each (cashWrapperList).
    /// </summary>
    public class CashLoaders
    {
        /// <summary>
        /// Created on the first call to Instance and kept for the life of the process.
        /// </summary>
        private static CashLoaders instance;

        private static readonly object sperre = new object();

        public static CashLoaders Instance()
        {
            // The lock keeps two threads from creating two instances at the same time.
            lock (sperre)
            {
                if (instance == null) instance = new CashLoaders();
                return instance;
            }
        }

        /// <summary>
        /// laden assigns a new collection to this field, so a caller that kept a reference to the
        /// old collection does not see later loads.
        /// </summary>
        public XPCollection<tblCashTermine> _xpCashTermine;

        public XPCollection<tblCashTermine> xpCashTermine
        {
            get
            {
                // Until a load replaces it, this collection only matches entries with a negative
                // AutoIDCashTermin.
                if (_xpCashTermine == null) _xpCashTermine = new XPCollection<tblCashTermine>(XpoDefault.Session, CriteriaOperator.Parse("AutoIDCashTermin < 0"));
                return _xpCashTermine;
            }
        }

        private XPCollection<tblNotizen> _xpNotizen;

        /// <summary>All notes; read on first use (the note screens filter it before any open-items load).</summary>
        public XPCollection<tblNotizen> xpNotizen
        {
            get
            {
                // No filter is applied, so every note in the database is read.
                if (_xpNotizen == null) _xpNotizen = new XPCollection<tblNotizen>(XpoDefault.Session);
                return _xpNotizen;
            }
        }

        public List<cashTermineWrapper> cashWrapperList { get; } = new List<cashTermineWrapper>();

        /// <summary>IDs of the entries the open-items screen is to show, set by the screen that opens it; empty shows all. Loading leaves it as it is.</summary>
        public List<int> listOffenePostenIDs { get; } = new List<int>();

        /// <summary>TNIDs of the persons marked in the booking screen, for the open-items screen.</summary>
        public List<int> personenDesKursesPublic { get; } = new List<int>();

        /// <summary>Bookings handed from the booking screens to the open-items screen.</summary>
        public List<tblTarifeTeilnehmer> tarifeDerKundenVonBuchungsForm { get; } = new List<tblTarifeTeilnehmer>();

        /// <summary>Checked by the main form when the entries in the database changed; the open-items screen reloads then.</summary>
        public CheckBox reloadCashData { get; } = new CheckBox();

        /// <summary>The number of entries in the database at the last load, compared by the main form's change watch.</summary>
        public int anzCashTermine { get; private set; }

        public bool UseWorker { get; set; }

        public bool nutzePersonalAbrechnungsdaten { get; set; }

        /// <summary>
        /// Set at the end of the first successful load and never reset.
        /// </summary>
        private bool geladen;

        /// <summary>
        /// True only while laden runs; the finally block clears it even when the load throws.
        /// </summary>
        private bool ladeVorgang;

        /// <summary>
        /// Before the first load the bounds span all dates, so the parameterless loadCashTermine
        /// would then load everything.
        /// </summary>
        private DateTime letzterStart = DateTime.MinValue;

        private DateTime letztesEnde = DateTime.MaxValue;

        /// <summary>
        /// False before the first load and during any load.
        /// </summary>
        public bool IsFinancialDataReadyToUse()
        {
            return geladen && !ladeVorgang;
        }

        /// <summary>
        /// Loads the entries as the settings ask: from which year on (jahresverhalten, moved back
        /// by jahresVersatz years), with or without voided entries. neuLaden reads the entries
        /// already in the session again from the database.
        /// </summary>
        public void loadCashTermine(finanzdatenLadenMitJahresverhalten jahresverhalten, finanzdatenEntwertungenLaden entwertungen, int jahresVersatz, SplashScreenManager splash, bool neuLaden)
        {
            if (splash != null && splash.IsSplashFormVisible) splash.SetWaitFormDescription(TranslationStrings.TLS_Datenwerdenaufbereitet);
            // For example, with jeSchuljahr in March of year Y the start is 1 August of Y-1, and
            // jahresVersatz 2 moves it to 1 August of Y-3; a negative offset counts as 0.
            DateTime start = ersterTagDesZeitraums(jahresverhalten, DateTime.Today).AddYears(-Math.Max(0, jahresVersatz));
            // Only these three settings load voided entries; every other value leaves them out.
            bool mitEntwertungen = entwertungen == finanzdatenEntwertungenLaden.mit
                || entwertungen == finanzdatenEntwertungenLaden.ja
                || entwertungen == finanzdatenEntwertungenLaden.EntwertungenLaden;
            // The end is open, so entries dated in the future are included.
            laden(start, DateTime.MaxValue, mitEntwertungen, neuLaden);
        }

        /// <summary>Loads the entries of the period again, now with the voided ones.</summary>
        public void loadCashTermine()
        {
            // Always includes voided entries and forces a reload, whatever the last load used.
            laden(letzterStart, letztesEnde, true, true);
        }

        /// <summary>Loads the entries executed between start and ende (both days included).</summary>
        public void loadCashTermine(DateTime start, DateTime ende, bool mitEntwertungen)
        {
            // The end becomes the last tick of ende's day, so a date at 15:00 still includes the
            // entries at 23:00 of that day.
            laden(start.Date, ende.Date.AddDays(1).AddTicks(-1), mitEntwertungen, true);
        }

        /// <summary>Adds the entries written since the last load (by other users or screens).</summary>
        public void loadAdditionalCashTermine()
        {
            // The highest ID loaded so far; when nothing is loaded it is 0, and every entry in the
            // database is fetched.
            int letzteID = xpCashTermine.Count == 0 ? 0 : xpCashTermine.Max(c => c.AutoIDCashTermin);
            // Only higher IDs are fetched, so entries with lower IDs outside the loaded period
            // stay out.
            XPCollection<tblCashTermine> neue = new XPCollection<tblCashTermine>(XpoDefault.Session, CriteriaOperator.Parse("AutoIDCashTermin > ?", letzteID));
            foreach (tblCashTermine termin in neue)
            {
                xpCashTermine.Add(termin);
                // Entries the program already put into the list as it wrote them keep their row.
                if (!cashWrapperList.Any(c => c.AutoIDCashTermin == termin.AutoIDCashTermin))
                    cashWrapperList.Add(copyCashTerminToWrapper(new cashTermineWrapper(), termin));
            }
            // Counts every entry in the database, not only the loaded ones, to match what the
            // change watch compares.
            anzCashTermine = new XPQuery<tblCashTermine>(XpoDefault.Session).Count();
        }

        /// <summary>Makes sure every entry of the booking has a row in cashWrapperList.</summary>
        public void loadTarifAssociatedCashTermine(tblTarifeTeilnehmer tarif)
        {
            // A null booking does nothing.
            if (tarif == null) return;
            foreach (tblCashTermine termin in tarif.gebuchteTarifeDesTeilnehmerCashTermine)
            {
                cashTermineWrapper wrapper = cashWrapperList.FirstOrDefault(c => c.AutoIDCashTermin == termin.AutoIDCashTermin);
                if (wrapper == null)
                {
                    // The Contains check keeps an entry from being added to the collection twice.
                    if (!xpCashTermine.Contains(termin)) xpCashTermine.Add(termin);
                    cashWrapperList.Add(copyCashTerminToWrapper(new cashTermineWrapper(), termin));
                }
                else
                {
                    // An existing row is refreshed in place, so grids bound to the list keep the
                    // same object.
                    updateCashTerminToWrapper(wrapper, termin);
                }
            }
        }

        public void loadNotizen()
        {
            // The first call creates the collection; later calls re-read it from the database.
            if (_xpNotizen == null) _xpNotizen = new XPCollection<tblNotizen>(XpoDefault.Session);
            else _xpNotizen.Reload();
        }

        private void laden(DateTime start, DateTime ende, bool mitEntwertungen, bool neuLaden)
        {
            // Set before any work, so IsFinancialDataReadyToUse returns false while the lists are
            // half built.
            ladeVorgang = true;
            try
            {
                // These bounds are remembered even if the load later fails.
                letzterStart = start;
                letztesEnde = ende;
                CriteriaOperator kriterium = CriteriaOperator.Parse("Ausfuehrungstermin >= ? And Ausfuehrungstermin <= ?", start, ende);
                if (!mitEntwertungen) kriterium = CriteriaOperator.And(kriterium, CriteriaOperator.Parse("entwertet = False"));
                // The field is replaced directly, so the date-range query takes the place of any
                // earlier collection.
                _xpCashTermine = new XPCollection<tblCashTermine>(XpoDefault.Session, kriterium);
                if (neuLaden) _xpCashTermine.Reload();

                // Notes are read again on every load, so marks reflect notes written since the
                // last one.
                loadNotizen();
                // Maps datensatzID to whether any note from the two open-items sources is still
                // open.
                Dictionary<int, bool> notizen = new Dictionary<int, bool>();
                foreach (tblNotizen notiz in xpNotizen.Where(n => n.notizQuelle == tblNotizen.notizGrund.center_offenePosten || n.notizQuelle == tblNotizen.notizGrund.offenPostenBuchen))
                {
                    bool offen;
                    notizen.TryGetValue(notiz.datensatzID, out offen);
                    // Once an ID is open it stays open. For example, for ID 7 with one done note
                    // and one open note the value is true, and with two done notes it is false.
                    notizen[notiz.datensatzID] = offen || !notiz.notizErledigt;
                }
                // Clearing also drops rows added by loadAdditionalCashTermine or
                // loadTarifAssociatedCashTermine since the last load.
                cashWrapperList.Clear();
                foreach (tblCashTermine termin in _xpCashTermine)
                {
                    cashTermineWrapper wrapper = copyCashTerminToWrapper(new cashTermineWrapper(), termin);
                    bool offen;
                    // Hinweis 1 means an open note and 2 means all notes are done; an entry with
                    // no note keeps the row's default.
                    if (notizen.TryGetValue(termin.AutoIDCashTermin, out offen)) wrapper.Hinweis = offen ? 1 : 2;
                    cashWrapperList.Add(wrapper);
                }
                anzCashTermine = new XPQuery<tblCashTermine>(XpoDefault.Session).Count();
                geladen = true;
            }
            finally
            {
                ladeVorgang = false;
            }
        }

        /// <summary>The first day of the period the setting loads: this or last year(s), or this school year (from 1 August).</summary>
        private static DateTime ersterTagDesZeitraums(finanzdatenLadenMitJahresverhalten jahresverhalten, DateTime heute)
        {
            // Each case returns a start date; the caller adds the year offset.
            DateTime jahresAnfang = new DateTime(heute.Year, 1, 1);
            switch (jahresverhalten)
            {
                case finanzdatenLadenMitJahresverhalten.jeKalenderjahr:
                case finanzdatenLadenMitJahresverhalten.NurAktuellesUndFolgejahrLaden:
                    return jahresAnfang;
                case finanzdatenLadenMitJahresverhalten.jaLetztesJahr:
                case finanzdatenLadenMitJahresverhalten.JahrVersatzSaubermachen:
                    return jahresAnfang.AddYears(-1);
                case finanzdatenLadenMitJahresverhalten.jaLetzteZweiJahre:
                    return jahresAnfang.AddYears(-2);
                case finanzdatenLadenMitJahresverhalten.jeSchuljahr:
                    // From August to December the school year began this year, from January to
                    // July it began last year.
                    return heute.Month >= 8 ? new DateTime(heute.Year, 8, 1) : new DateTime(heute.Year - 1, 8, 1);
                default:
                    // Any other setting starts at the earliest date, so all entries are loaded.
                    return DateTime.MinValue;
            }
        }

        /// <summary>Fills a new grid row from the entry; returns the row.</summary>
        public static cashTermineWrapper copyCashTerminToWrapper(cashTermineWrapper wrapper, tblCashTermine termin)
        {
            updateCashTerminToWrapper(wrapper, termin);
            return wrapper;
        }

        /// <summary>Copies the values of the entry (after a change) into its grid row.</summary>
        public static void updateCashTerminToWrapper(cashTermineWrapper wrapper, tblCashTermine termin)
        {
            // A null row or entry leaves things as they are.
            if (wrapper == null || termin == null) return;
            wrapper.Datensatz = termin;
            wrapper.ReferenzTeilnehmerTarif = termin.ReferenzTeilnehmerTarif;
            // 0 when the entry has no booking or the booking has no course.
            wrapper.AutoIDKursDates = termin.ReferenzTeilnehmerTarif?.GuidIDFromCourse?.AutoIDKursDates ?? 0;
            wrapper.dateCreateCashTermine = termin.dateCreateCashTermine;
            wrapper.paymentManuallyDocumented = termin.paymentManuallyDocumented;
            // The spaces are removed so the reference can be matched against codes read without
            // spaces.
            wrapper.esrKursOhneLeerzeichen = termin.ESRCodierZeileKurz?.Replace(" ", string.Empty);
            wrapper.AutoIDCashTermin = termin.AutoIDCashTermin;
            wrapper.GroupForSummaryInt = termin.GroupForSummaryInt;
            wrapper.GroupForGutschrift = termin.GroupForGutschrift;
            wrapper.Mahnstufe = termin.Mahnstufe;
            int ursprung;
            // An empty or non-numeric origin ID becomes 0.
            wrapper.UrsprungsIDMahnung = int.TryParse(termin.UrsprungsIDMahnung, out ursprung) ? ursprung : 0;
            wrapper.CashBetrag = termin.CashBetrag;
            CPaymentAmountStatusList zahlungen = termin.getPaymentAmountStatusList(termin.paymentAmountStatus);
            wrapper.hasPaymentAmountItems = zahlungen.Data.Count > 0;
            // A processed entry without itemised payments counts as paid in full. For example, a
            // processed entry of 120 with no items gives 120; otherwise the value is the item
            // list's totalPayedAmount.
            wrapper.payedAmount = termin.isProcessedCashTermine && !wrapper.hasPaymentAmountItems ? termin.CashBetrag : zahlungen.totalPayedAmount;
            wrapper.Rabatt = termin.Rabatt;
            wrapper.RabattText = termin.RabattText;
            wrapper.UmsatzsteuerWertWaehrung = termin.UmsatzsteuerWertWaehrung;
            wrapper.AnzeigeString = termin.AnzeigeString;
            wrapper.Ausfuerungstermin = termin.Ausfuehrungstermin;
            wrapper.bezahltAm = termin.bezahltAm;
            wrapper.calculatedPaymentDay = termin.calculatedPaymentDay;
            // The expected date of income is the execution date plus the configured number of
            // days.
            wrapper.calculatedPaymentIncomeDate = termin.Ausfuehrungstermin.AddDays(globaleWerte.Instance().ZahlungseingangInTagenErwartetNachAusfuehrungstermin);
            // With 30 days set and an execution 40 days ago, payment was expected 10 days ago,
            // which gives 10. Processed entries, and entries expected today or later, give 0.
            wrapper.daysOverPayment = termin.isProcessedCashTermine || wrapper.calculatedPaymentIncomeDate >= DateTime.Today ? 0 : (DateTime.Today - wrapper.calculatedPaymentIncomeDate).Days;
            wrapper.docID = termin.docID;
            wrapper.docErstelltAm = termin.docErstelltAm;
            wrapper.receiptDocID = termin.receiptDocID;
            wrapper.lastReceiptCreationDate = termin.lastCreatedReceiptDate;
            wrapper.isReceiptCreated = termin.isReceiptCreated;
            wrapper.isProcessedCashTermine = termin.isProcessedCashTermine;
            wrapper.processedSpecialESR = termin.processedSpecialESR;
            wrapper.isSEPAProcessed = termin.isSEPAProcessed;
            wrapper.inBuchhaltungUebertragen = termin.inBuchhaltungUebertragen;
            wrapper.inBuchhaltungUebertragenKasse = termin.inBuchhaltungUebertragenKasse;
            wrapper.BuchhaltungsstapelNummer = termin.BuchhaltungsstapelNummer;
            wrapper.entwertet = termin.entwertet;
            wrapper.forDeletion = termin.forDeletion;
            wrapper.IsGutschrift = termin.IsGutschrift;
            wrapper.Barzahlung = termin.Barzahlung;
            wrapper.ProcessIDCashTermine = termin.ProcessIDCashTermine;
            wrapper.PaymentMethodChoosenByUser = termin.PaymentMethodChoosenByUser;
            wrapper.Zahungsmethode = termin.Zahlart;
            wrapper.KontonummerKontoabgleich = termin.KontonummerBankabgleich;
            wrapper.Konto = termin.Konto;
            wrapper.Blz = termin.Blz;
            wrapper.IBAN = termin.IBANKunde;
            wrapper.BIC = termin.BICKunde;
            wrapper.KontoInhaber = termin.KontoInhaber;
            wrapper.EndToEndReference = termin.SEPAUsedEndToEndReference;
            wrapper.SEPAStateAbbuchungAbfolge = termin.SEPAStateAbbuchungAbfolge;
            wrapper.usedSepaCoreVerfahren = termin.usedSEPACore;
            wrapper.ESRCodierZeileKurz = termin.ESRCodierZeileKurz;
            wrapper.ESRCodierZeileLang = termin.ESRCodierZeileLang;
            wrapper.Buchungsvermerk = termin.BuchungsvermerkLong;
            wrapper.BuchungsvermerkLong = termin.BuchungsvermerkLong;

            tblTarifeTeilnehmer tarif = termin.ReferenzTeilnehmerTarif;
            tblTeilnehmer kunde = tarif?.RefToTeilnehmer;
            wrapper.TNID = kunde?.TNID ?? 0;
            wrapper.Nachname = kunde?.Nachname;
            wrapper.DislplayNameKunde = kunde?.DisplayName;
            wrapper.DebitorenNummer1 = kunde?.DebitorenNummer1;
            wrapper.ZusatzID = kunde?.ZusatzID;

            // The orderer is taken from the entry first, then from the booking, then the customer
            // is used.
            tblTeilnehmer besteller = termin.Besteller ?? tarif?.Besteller ?? kunde;
            wrapper.BestellerTNID = besteller?.TNID ?? 0;
            wrapper.DisplayNameBesteller = besteller?.DisplayName;

            tblTeilnehmer veranstalter = termin.VeranstalterAdresse;
            // When the organiser address object is null, the stored ID is used instead.
            wrapper.VeranstalterAdresseTNID = veranstalter?.TNID ?? termin.VeranstalterAdresseID;
            wrapper.DisplayNameVeranstalter = veranstalter?.DisplayName;

            tblKursTimelineMainEntry kurs = tarif?.GuidIDFromCourse;
            // The course's values come first and the booking's own values fill in when there is no
            // course.
            wrapper.Kursnummer = kurs?.Kursnummer ?? tarif?.Kursnummer;
            wrapper.KursBezeichung = kurs?.Kursname ?? tarif?.DisplayedKursName;
            wrapper.GuidIDKurs = kurs?.GuidKursID.ToString();
            wrapper.PriceCategory = tarif?.PriceCategory;
        }
    }
}
