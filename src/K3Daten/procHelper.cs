/*
 * Builds the lists and tables the screens show from persisted course, booking, invoice and person
 * records, and fills shared billing lists for course leaders and area managers. Every query runs
 * in the passed session, or in the default one when null is passed. Many queries filter simple
 * conditions on the server and finish in memory after ToList, where dates of related records or id
 * sets are compared. The billing methods clear and then refill the shared centralTempDataStore
 * lists and the static nachberechnungen lists, so only the last run's results remain, and callers
 * must read them before the next run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using K3Daten.Data;

namespace K3Daten
{
    /// <summary>
    /// The lists and tables the screens show, built from the stored records: the participant
    /// list of a course, a person's booking history, attendance counts, contact persons of a
    /// location, bank registers and invoice sums.
    /// </summary>
    public static class procHelper
    {
        /// <summary>The products of the shop, read once by the booking screens.</summary>
        public static List<tblProducts> internalProductList = new List<tblProducts>();

        /// <summary>
        /// Null selects the default session, so every public method here accepts a missing session.
        /// </summary>
        private static Session sitzung(Session session)
        {
            return session ?? XpoDefault.Session;
        }

        /// <summary>Reads the entry of the grid row again from the database and shows its values.</summary>
        public static void reloadCashtermin(cashTermineWrapper wrapper)
        {
            // Returns quietly without a wrapper or record, and reloads in the record's own
            // session, not a passed one.
            if (wrapper?.Datensatz == null) return;
            // Stored values replace any unsaved changes on the record before the wrapper is
            // refreshed from it.
            wrapper.Datensatz.Session.Reload(wrapper.Datensatz);
            CashLoaders.updateCashTerminToWrapper(wrapper, wrapper.Datensatz);
        }

        public static void reloadCashtermin(tblCashTermine termin)
        {
            if (termin == null) return;
            termin.Session.Reload(termin);
            // Only the wrapper with the same AutoIDCashTermin in the loaded cash list is
            // refreshed; if none is loaded, just the record is reloaded.
            cashTermineWrapper wrapper = CashLoaders.Instance().cashWrapperList.FirstOrDefault(c => c.AutoIDCashTermin == termin.AutoIDCashTermin);
            if (wrapper != null) CashLoaders.updateCashTerminToWrapper(wrapper, termin);
        }

        /// <summary>The participant list of the course: one row per person over all its dates.</summary>
        public static List<DataRepresentationParticipantslist> dtMapDistinctTeilnehmer(Guid kursGuid, Session session = null)
        {
            // MinValue and MaxValue let every date of the course pass the range filter.
            return teilnehmerListe(kursGuid, DateTime.MinValue, DateTime.MaxValue, session);
        }

        /// <summary>The participant list of the course from its dates between start and ende.</summary>
        public static List<DataRepresentationParticipantslist> dtMapDistinctTeilnehmerDatumBookingMaske(Guid kursGuid, DateTime start, DateTime ende, Session session = null)
        {
            return teilnehmerListe(kursGuid, start, ende, session);
        }

        /// <summary>
        /// Collects the course's date bookings, groups them by person and builds one row per
        /// person. An empty course Guid gives an empty list without any query.
        /// </summary>
        private static List<DataRepresentationParticipantslist> teilnehmerListe(Guid kursGuid, DateTime start, DateTime ende, Session session)
        {
            List<DataRepresentationParticipantslist> liste = new List<DataRepresentationParticipantslist>();
            if (kursGuid == Guid.Empty) return liste;
            // The range is applied in memory with both ends inclusive, so a date starting exactly
            // at ende is kept.
            List<tblNMKurseTeilnehmer> buchungen = new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => n.RefIDtblKursTimeline != null && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline.GuidKursID != null && n.RefIDtblKursTimeline.GuidKursID.GuidKursID == kursGuid)
                .ToList()
                .Where(n => n.RefIDtblKursTimeline.StartTime >= start && n.RefIDtblKursTimeline.StartTime <= ende)
                .ToList();
            // Contracts of the course are read once and serve as the fallback for persons whose
            // date bookings carry no contract.
            List<tblTarifeTeilnehmer> vertraege = new XPQuery<tblTarifeTeilnehmer>(sitzung(session))
                .Where(t => t.GuidIDFromCourse != null && t.GuidIDFromCourse.GuidKursID == kursGuid)
                .ToList();

            // Persons are ordered by their earliest booking date, with ties ordered by TNID.
            // SortNR then numbers the rows 1, 2, 3 in that order, because it is taken from the
            // list count before each add.
            foreach (var person in buchungen.GroupBy(n => n.RefIDtblTeilnehmer).OrderBy(g => g.Min(n => n.BookingDate)).ThenBy(g => g.Key.TNID))
            {
                tblTeilnehmer t = person.Key;
                // The person's earliest date supplies IDNMTable, the group assignment, the first
                // course day and the fallback booking note.
                tblNMKurseTeilnehmer erste = person.OrderBy(n => n.RefIDtblKursTimeline.StartTime).First();
                // A contract linked on any of the person's date bookings wins. Otherwise, the
                // person's course contract with the highest id is used. Example: bookings without
                // VerrechnungsID and contracts 12 and 15 give 15.
                tblTarifeTeilnehmer vertrag = person.Select(n => n.VerrechnungsID).FirstOrDefault(v => v != null)
                    ?? vertraege.Where(v => v.RefToTeilnehmer == t).OrderByDescending(v => v.AutoIDNMTeilnehmerTarife).FirstOrDefault();
                // Each role flag is true if any date booking of the person has it, so a person who
                // led one date and attended others shows both. Language and booking note prefer
                // the contract's values when a contract exists.
                DataRepresentationParticipantslist zeile = new DataRepresentationParticipantslist
                {
                    TNID = t.TNID,
                    IDNMTable = erste.AutoIDNMKursTeilnehmer,
                    Contract = vertrag,
                    AutoIDNMTeilnehmerTarife = vertrag?.AutoIDNMTeilnehmerTarife ?? 0,
                    GuidKursID = kursGuid.ToString(),
                    SortNR = liste.Count + 1,
                    Kursgruppenbildung = erste.KursGruppenBildung,
                    Reference = t.Reference,
                    Anrede = t.Anrede,
                    Nachname = t.Nachname,
                    Vorname = t.Vorname,
                    birthday = t.Birthday,
                    Geschlecht = t.Gender,
                    VorgestellterTitel = t.Titels,
                    NachgestellterTitel = t.TitelsBehindTheName,
                    Charkateristika = t.MultiplikatorBeschreibung,
                    CustomerLanguage = vertrag?.CustomerLanguage ?? t.CustomerLanguage,
                    Teamleiter = person.Any(n => n.Teamleiter),
                    Assistent = person.Any(n => n.Assistent),
                    Teilnehmer = person.Any(n => n.Teilnehmer),
                    Unentschlossen = person.Any(n => n.Unentschlossen),
                    WarteListe = person.Any(n => n.WarteListe),
                    Nachholer = person.Any(n => n.Nachholer),
                    NachtraeglicheRechnungslegung = person.Any(n => n.NachtraeglicheRechnungslegung),
                    ticketErzeugt = person.Any(n => n.isProcessedTicketInterface),
                    ErsterKursTag = erste.RefIDtblKursTimeline.StartTime,
                    Description = vertrag?.Description,
                    Buchungsvermerk = vertrag?.Buchungsvermerk ?? erste.UniqueNoteFromBooking,
                    BestaetigungBrief = vertrag != null && vertrag.documentGenerated,
                    bestanden = vertrag != null && vertrag.passFailTest,
                    Certificate = vertrag != null && vertrag.CertificateDocID > 0,
                    VoucherCode = vertrag?.GutscheinCode,
                    ApplicantName = vertrag?.Applicant?.DisplayName
                };
                // Adds the invoice state, while rows without a contract keep the default values.
                rechnungsStand(zeile, vertrag);
                liste.Add(zeile);
            }
            // The display role columns are only filled by this call, so rows built elsewhere need
            // it too.
            return dtDistinctTeilnehmerConvert(liste);
        }

        /// <summary>
        /// Only invoices count: credit notes, voided entries and entries with a dunning level above
        /// 0 are left out.
        /// </summary>
        private static void rechnungsStand(DataRepresentationParticipantslist zeile, tblTarifeTeilnehmer vertrag)
        {
            if (vertrag == null) return;
            List<tblCashTermine> rechnungen = vertrag.gebuchteTarifeDesTeilnehmerCashTermine.Where(c => !c.IsGutschrift && !c.entwertet && c.Mahnstufe == 0).ToList();
            List<tblCashTermine> offen = rechnungen.Where(c => !c.isProcessedCashTermine).ToList();
            zeile.UnpaidInvoice = offen.Count > 0;
            // Max would throw on an empty list, so MinValue stands for no unpaid invoice. With
            // open entries on two dates, the later date is shown.
            zeile.LastUnpaidInvoice = offen.Count == 0 ? DateTime.MinValue : offen.Max(c => c.Ausfuehrungstermin);
            List<tblCashTermine> bezahlt = rechnungen.Where(c => c.isProcessedCashTermine).ToList();
            // Uses the payment date of the paid entries, not their due date.
            zeile.LastPaidInvoice = bezahlt.Count == 0 ? DateTime.MinValue : bezahlt.Max(c => c.bezahltAm);
        }

        /// <summary>
        /// Sets the columns the list shows (Leiter, Assi, Teil, Int, Warten) from the roles the
        /// rows were booked with; returns the same rows.
        /// </summary>
        public static List<DataRepresentationParticipantslist> dtDistinctTeilnehmerConvert(List<DataRepresentationParticipantslist> liste)
        {
            // A null input returns a new empty list rather than null.
            if (liste == null) return new List<DataRepresentationParticipantslist>();
            foreach (DataRepresentationParticipantslist zeile in liste)
            {
                zeile.Leiter = zeile.Teamleiter;
                zeile.Assi = zeile.Assistent;
                zeile.Teil = zeile.Teilnehmer;
                zeile.Int = zeile.Unentschlossen;
                // Warten also shows persons on the global waiting list, not only those waiting for
                // this course.
                zeile.Warten = zeile.WarteListe || zeile.globaleWarteliste;
            }
            return liste;
        }

        /// <summary>The courses the person took part in (one row per course: name, first date and roles).</summary>
        public static DataTable dtMapDistinctTeilnehmerHistory(int tnid, Session session = null)
        {
            DataTable tabelle = new DataTable("TeilnehmerHistorie");
            tabelle.Columns.Add("GuidIDKurs", typeof(string));
            tabelle.Columns.Add("DisplayedKursName", typeof(string));
            tabelle.Columns.Add("StartTime", typeof(DateTime));
            tabelle.Columns.Add("Teamleiter", typeof(bool));
            tabelle.Columns.Add("Assistent", typeof(bool));
            tabelle.Columns.Add("Teilnehmer", typeof(bool));
            tabelle.Columns.Add("Unentschlossen", typeof(bool));
            tabelle.Columns.Add("WarteListe", typeof(bool));
            // The columns are added before the id check, so an invalid TNID still returns a table
            // with the full schema and no rows.
            if (tnid <= 0) return tabelle;
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => n.RefIDtblTeilnehmer != null && n.RefIDtblTeilnehmer.TNID == tnid && n.RefIDtblKursTimeline != null && n.RefIDtblKursTimeline.GuidKursID != null)
                .ToList();
            // One row per course, with the newest course first, judged by the person's earliest
            // date in it.
            foreach (var kurs in buchungen.GroupBy(n => n.RefIDtblKursTimeline.GuidKursID).OrderByDescending(g => g.Min(n => n.RefIDtblKursTimeline.StartTime)))
            {
                // Uses DisplayedKursName when it is set and Kursname otherwise. Each role is true
                // if any of the person's dates in the course has it.
                tabelle.Rows.Add(kurs.Key.GuidKursID.ToString(), kurs.Key.DisplayedKursName ?? kurs.Key.Kursname, kurs.Min(n => n.RefIDtblKursTimeline.StartTime),
                    kurs.Any(n => n.Teamleiter), kurs.Any(n => n.Assistent), kurs.Any(n => n.Teilnehmer), kurs.Any(n => n.Unentschlossen), kurs.Any(n => n.WarteListe));
            }
            return tabelle;
        }

        /// <summary>The bookings of the person, newest first; mitLetztemPreis fills the last invoiced price.</summary>
        public static List<BookingHistory> dtMapTarifHistory(int tnid, bool mitLetztemPreis, string aufrufer = "", Session session = null)
        {
            // Course bookings stay in the list; a TNID of 0 or below gives an empty list.
            return tarifHistorie(tnid, mitLetztemPreis, false, session);
        }

        /// <summary>As above; nurTarifvertraege leaves out the course bookings (only tariff contracts).</summary>
        public static List<BookingHistory> dtMapTarifHistory(int tnid, bool mitLetztemPreis, bool nurTarifvertraege, Session session)
        {
            return tarifHistorie(tnid, mitLetztemPreis, nurTarifvertraege, session);
        }

        private static List<BookingHistory> tarifHistorie(int tnid, bool mitLetztemPreis, bool nurTarifvertraege, Session session)
        {
            List<BookingHistory> liste = new List<BookingHistory>();
            if (tnid <= 0) return liste;
            // Newest FromDate first, and contracts on the same date by descending id.
            foreach (tblTarifeTeilnehmer vertrag in new XPQuery<tblTarifeTeilnehmer>(sitzung(session)).Where(t => t.RefToTeilnehmer != null && t.RefToTeilnehmer.TNID == tnid).OrderByDescending(t => t.FromDate).ThenByDescending(t => t.AutoIDNMTeilnehmerTarife))
            {
                // With nurTarifvertraege, course bookings and entries without a tariff are
                // skipped, which keeps only pure tariff contracts.
                if (nurTarifvertraege && (vertrag.GuidIDFromCourse != null || vertrag.RefIDToTarif == null)) continue;
                liste.Add(historienZeile(new BookingHistory(), vertrag, mitLetztemPreis));
            }
            return liste;
        }

        /// <summary>
        /// Generic so that web rows receive the shared columns from the same code and then add
        /// their own.
        /// </summary>
        private static T historienZeile<T>(T zeile, tblTarifeTeilnehmer vertrag, bool mitLetztemPreis) where T : BookingHistory
        {
            // Same invoice rule as rechnungsStand: no credit notes, no voided entries, no dunned
            // entries.
            List<tblCashTermine> rechnungen = vertrag.gebuchteTarifeDesTeilnehmerCashTermine.Where(c => !c.IsGutschrift && !c.entwertet && c.Mahnstufe == 0).ToList();
            zeile.Contract = vertrag;
            zeile.AutoIDNMTeilnehmerTarife = vertrag.AutoIDNMTeilnehmerTarife;
            // Course bookings show the course's display name. Other entries show the tariff
            // description, and failing that the contract's own description.
            zeile.Beschriftung_neu = vertrag.GuidIDFromCourse != null ? vertrag.GuidIDFromCourse.DisplayedKursName : (vertrag.RefIDToTarif?.Description ?? vertrag.Description);
            zeile.FromDate = vertrag.FromDate;
            zeile.ToDate = vertrag.ToDate;
            // Expired when flagged, or when a set end date lies before today; MinValue counts as
            // no end date. Example: an end date of yesterday gives true, an end date of today
            // gives false.
            zeile.abgelaufen = vertrag.Expired || (vertrag.ToDate > DateTime.MinValue && vertrag.ToDate < DateTime.Today);
            // Cancelled when the customer quit or a cancellation document id above 0 is set.
            zeile.Storno = vertrag.QuitByCustomer || vertrag.docIDStornoDoc > 0;
            zeile.bestanden = vertrag.passFailTest;
            zeile.CustomerLanguage = vertrag.CustomerLanguage;
            zeile.UnpaidInvoice = rechnungen.Any(c => !c.isProcessedCashTermine);
            zeile.InternalNote = vertrag.InternalNote;
            // Takes the amount of the invoice with the latest due date, and stays at its default
            // when no invoice qualifies or mitLetztemPreis is false.
            if (mitLetztemPreis && rechnungen.Count > 0) zeile.letzterVerkaufspreis = rechnungen.OrderByDescending(c => c.Ausfuehrungstermin).First().CashBetrag;
            return zeile;
        }

        /// <summary>
        /// The bookings of the persons (TNIDs) and the bookings the persons with these replication
        /// guids ordered for others, newest first, for the customer's online view; each with the
        /// person and the products ordered with it (names from internalProductList, loaded by the
        /// caller).
        /// </summary>
        public static List<BookingHistoryForWeb> dtMapTarifHistoryForweb(List<int> tnids, bool mitLetztemPreis, Session session, DevExpress.XtraSplashScreen.SplashScreenManager warteAnzeige, List<string> bestellerRepGuids)
        {
            // A null list is treated as empty, so only the other list then selects contracts.
            List<int> personen = tnids ?? new List<int>();
            List<string> besteller = bestellerRepGuids ?? new List<string>();
            List<BookingHistoryForWeb> liste = new List<BookingHistoryForWeb>();
            // All contracts with a person are read, and the TNID and orderer guid lists are
            // matched in memory. A contract is kept when either list matches.
            List<tblTarifeTeilnehmer> vertraege = new XPQuery<tblTarifeTeilnehmer>(sitzung(session)).Where(t => t.RefToTeilnehmer != null).ToList()
                .Where(t => personen.Contains(t.RefToTeilnehmer.TNID) || (t.Besteller != null && besteller.Contains(t.Besteller.repGuid)))
                .OrderByDescending(t => t.FromDate).ThenByDescending(t => t.AutoIDNMTeilnehmerTarife).ToList();
            foreach (tblTarifeTeilnehmer vertrag in vertraege)
            {
                // Shows the current person's name while the wait form is visible; a null manager
                // is allowed.
                if (warteAnzeige != null && warteAnzeige.IsSplashFormVisible) warteAnzeige.SetWaitFormDescription(vertrag.RefToTeilnehmer.DisplayName);
                BookingHistoryForWeb zeile = historienZeile(new BookingHistoryForWeb(), vertrag, mitLetztemPreis);
                zeile.TNID = vertrag.RefToTeilnehmer.TNID;
                zeile.Teilnehmer = vertrag.RefToTeilnehmer.DisplayName;
                // Order lines without a product are left out. Names come from internalProductList
                // when the ID matches, or otherwise from the linked product, and are joined with a
                // comma and a space.
                zeile.Produkte = string.Join(", ", vertrag.ReferenceOrderToTarif.Where(o => o.Product != null)
                    .Select(o => internalProductList.FirstOrDefault(p => p.ID == o.Product.ID)?.ProductName ?? o.Product.ProductName));
                liste.Add(zeile);
            }
            return liste;
        }

        public static List<BookingHistoryForWeb> dtMapTarifHistoryForweb(int tnid, bool mitLetztemPreis)
        {
            // Single-person form that uses the default session, without a wait form and without
            // orderer guids.
            return dtMapTarifHistoryForweb(new List<int> { tnid }, mitLetztemPreis, null, null, null);
        }

        /// <summary>The contact persons of the location (0: none) with name, mail and business phone.</summary>
        public static DataTable dtMapQryAnsprechpartnerKursort(int standortID, Session session = null)
        {
            DataTable tabelle = new DataTable("Ansprechpartner");
            tabelle.Columns.Add("AutoIDNMStandortAnsprechpartner", typeof(int));
            tabelle.Columns.Add("TNID", typeof(int));
            tabelle.Columns.Add("Anrede", typeof(string));
            tabelle.Columns.Add("Nachname", typeof(string));
            tabelle.Columns.Add("Vorname", typeof(string));
            tabelle.Columns.Add("getEMail", typeof(string));
            tabelle.Columns.Add("getPhoneBusiness", typeof(string));
            // The columns are added before the check, so an id of 0 or less returns an empty table
            // with the full schema.
            if (standortID <= 0) return tabelle;
            foreach (tblNMStandortTeilnehmer nm in new XPQuery<tblNMStandortTeilnehmer>(sitzung(session)).Where(n => n.RefIDtblStandort != null && n.RefIDtblStandort.KursStandortID == standortID))
            {
                // The person is looked up by key in the same session, and links to a missing
                // person are skipped.
                tblTeilnehmer person = sitzung(session).GetObjectByKey<tblTeilnehmer>(nm.RefIDtblTeilnehmer);
                if (person == null) continue;
                tabelle.Rows.Add(nm.Oid, person.TNID, person.Anrede, person.Nachname, person.Vorname, person.getEMail, person.getPhone);
            }
            return tabelle;
        }

        /// <summary>How many bookings of the tariff the person has that are still running.</summary>
        public static int countgetValideTarifeDesTeilnehmers(int tnid, int tarifID, Session session = null)
        {
            // The person's bookings of the tariff are read and then counted in memory. A booking
            // counts when it is not expired, not quit by the customer, and has no end date or an
            // end date of today or later.
            return new XPQuery<tblTarifeTeilnehmer>(sitzung(session))
                .Where(t => t.RefToTeilnehmer != null && t.RefToTeilnehmer.TNID == tnid && t.RefIDToTarif != null && t.RefIDToTarif.AutoIDMitgliedschaft == tarifID)
                .ToList()
                .Count(t => !t.Expired && !t.QuitByCustomer && (t.ToDate == DateTime.MinValue || t.ToDate >= DateTime.Today));
        }

        /// <summary>The sum of the invoice (all its entries that are not voided).</summary>
        public static decimal getTotalAmountOfInvoice(int rechnungsNummer, Session session = null)
        {
            // Entries form one invoice through GroupForSummaryInt; credit notes, voided entries
            // and dunned entries are excluded. Example: entries of 100 and 50 plus a voided 30
            // give 150.
            return new XPQuery<tblCashTermine>(sitzung(session)).Where(c => c.GroupForSummaryInt == rechnungsNummer && !c.IsGutschrift && !c.entwertet && c.Mahnstufe == 0).ToList().Sum(c => c.CashBetrag);
        }

        /// <summary>The sum of the credit notes written against the invoice.</summary>
        public static decimal getTotalAmountOfRePayments(int rechnungsNummer, Session session = null)
        {
            // Sums only the credit notes of the invoice that are not voided; the dunning level is
            // not checked here.
            return new XPQuery<tblCashTermine>(sitzung(session)).Where(c => c.GroupForSummaryInt == rechnungsNummer && c.IsGutschrift && !c.entwertet).ToList().Sum(c => c.CashBetrag);
        }

        /// <summary>The person's bookings on the course's dates: booking line and start of the date.</summary>
        public static SelectedData getBookingInfos(Session session, int tnid, Guid kursGuid)
        {
            // MinValue lets every date of the course pass.
            return buchungsZeilen(session, tnid, kursGuid, DateTime.MinValue);
        }

        /// <summary>As getBookingInfos, only the dates from today on.</summary>
        public static SelectedData getBookingInfosByDate(Session session, int tnid, Guid kursGuid)
        {
            // Today starts at midnight, so dates earlier today are still included.
            return buchungsZeilen(session, tnid, kursGuid, DateTime.Today);
        }

        /// <summary>
        /// Each result row holds two values by position: first the booking's
        /// AutoIDNMKursTeilnehmer, then the date's StartTime. Callers read them in that order.
        /// </summary>
        private static SelectedData buchungsZeilen(Session session, int tnid, Guid kursGuid, DateTime ab)
        {
            SelectStatementResultRow[] zeilen = new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => n.RefIDtblTeilnehmer != null && n.RefIDtblTeilnehmer.TNID == tnid && n.RefIDtblKursTimeline != null && n.RefIDtblKursTimeline.GuidKursID != null && n.RefIDtblKursTimeline.GuidKursID.GuidKursID == kursGuid)
                .ToList()
                .Where(n => n.RefIDtblKursTimeline.StartTime >= ab)
                .Select(n => new SelectStatementResultRow(new object[] { n.AutoIDNMKursTeilnehmer, n.RefIDtblKursTimeline.StartTime }))
                .ToArray();
            // Wraps the rows as a single result set inside SelectedData.
            return new SelectedData(new SelectStatementResult(zeilen));
        }

        /// <summary>The German bank register: BLZ, Bank, bicCode.</summary>
        public static DataTable dtMaptblBank(Session session = null)
        {
            DataTable tabelle = new DataTable("tblbank");
            tabelle.Columns.Add("BLZ", typeof(string));
            tabelle.Columns.Add("Bank", typeof(string));
            tabelle.Columns.Add("bicCode", typeof(string));
            // Every bank record is read; there is no filter or sorting.
            foreach (tblbank bank in new XPQuery<tblbank>(sitzung(session)))
                tabelle.Rows.Add(bank.BLZ, bank.Bank, bank.bicCode);
            return tabelle;
        }

        /// <summary>The Swiss bank register: BLZ, Bank.</summary>
        public static DataTable dtMaptblBankSchweiz(Session session = null)
        {
            DataTable tabelle = new DataTable("tblbankSchweiz");
            tabelle.Columns.Add("BLZ", typeof(string));
            tabelle.Columns.Add("Bank", typeof(string));
            // Every Swiss bank record is read, without a filter or sorting.
            foreach (tblbankSchweiz bank in new XPQuery<tblbankSchweiz>(sitzung(session)))
                tabelle.Rows.Add(bank.BLZ, bank.Bank);
            return tabelle;
        }

        /// <summary>
        /// Attendance per participant and course for certificates: days present
        /// (SummevonAnwesend, counted -1 per day as the stored sums do) and days in all
        /// (AnzahlvonAnwesend), with the days the certificate needs.
        /// </summary>
        public static DataTable dtMapCountAnwesenheitAbwesenheit(Session session = null)
        {
            DataTable tabelle = new DataTable("AnwesenheitAbwesenheit");
            tabelle.Columns.Add("GuidIDKurs", typeof(string));
            tabelle.Columns.Add("RefIDtblTeilnehmer", typeof(int));
            tabelle.Columns.Add("AutoIDNMTeilnehmerTarife", typeof(int));
            tabelle.Columns.Add("Anrede", typeof(string));
            tabelle.Columns.Add("Vorname", typeof(string));
            tabelle.Columns.Add("Nachname", typeof(string));
            tabelle.Columns.Add("Produktbezeichnung", typeof(string));
            tabelle.Columns.Add("SummevonAnwesend", typeof(int));
            tabelle.Columns.Add("AnzahlvonAnwesend", typeof(int));
            tabelle.Columns.Add("mitZertifikatAbgerechnet", typeof(bool));
            tabelle.Columns.Add("BenoetigteZertifikatstage", typeof(int));
            // Only bookings flagged as participant and not on the waiting list count, across all
            // courses.
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => n.Teilnehmer && !n.WarteListe && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null && n.RefIDtblKursTimeline.GuidKursID != null)
                .ToList();
            // One row per pair of course and person.
            foreach (var gruppe in buchungen.GroupBy(n => new { Kurs = n.RefIDtblKursTimeline.GuidKursID, Person = n.RefIDtblTeilnehmer }))
            {
                tblKursTimelineMainEntry kurs = gruppe.Key.Kurs;
                tblTeilnehmer person = gruppe.Key.Person;
                // Takes the first contract found on the person's date bookings; 0 is written when
                // none has one.
                tblTarifeTeilnehmer vertrag = gruppe.Select(n => n.VerrechnungsID).FirstOrDefault(v => v != null);
                // Example: present on 3 of 5 dates gives SummevonAnwesend -3 and AnzahlvonAnwesend
                // 5. The needed certificate days come from the course type, or 0 without one.
                tabelle.Rows.Add(kurs.GuidKursID.ToString(), person.TNID, vertrag?.AutoIDNMTeilnehmerTarife ?? 0, person.Anrede, person.Vorname, person.Nachname,
                    kurs.DisplayedKursName ?? kurs.Kursname, -gruppe.Count(n => n.Anwesend), gruppe.Count(), gruppe.Any(n => n.mitZertifikatAbgerechnet),
                    kurs.KursIDReftblKursPool?.BenoetigteZertifikatsTage ?? 0);
            }
            return tabelle;
        }

        /// <summary>Every booking of a person on a course date, with course, place, time and role, for the evaluation pivot.</summary>
        public static DataTable dtMapViewAuswertung(Session session = null)
        {
            DataTable tabelle = new DataTable("Auswertung");
            tabelle.Columns.Add("Kursnummer", typeof(string));
            tabelle.Columns.Add("Kursname", typeof(string));
            tabelle.Columns.Add("Kursart", typeof(string));
            tabelle.Columns.Add("Standort", typeof(string));
            tabelle.Columns.Add("Datum", typeof(DateTime));
            tabelle.Columns.Add("Jahr", typeof(int));
            tabelle.Columns.Add("Monat", typeof(int));
            tabelle.Columns.Add("Nachname", typeof(string));
            tabelle.Columns.Add("Vorname", typeof(string));
            tabelle.Columns.Add("Rolle", typeof(string));
            tabelle.Columns.Add("Anwesend", typeof(bool));
            tabelle.Columns.Add("Status", typeof(string));
            // Reads every date booking that has a person and a date; there is no period filter.
            foreach (tblNMKurseTeilnehmer n in new XPQuery<tblNMKurseTeilnehmer>(sitzung(session)).Where(n => n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null))
            {
                tblKursTimeline termin = n.RefIDtblKursTimeline;
                // The first flag that is set decides the role, in this order: Kursleiter,
                // Assistent, Warteliste, Nachholer, Interessent, and otherwise Teilnehmer. A
                // leader who is also waiting therefore shows as Kursleiter.
                string rolle = n.Teamleiter ? "Kursleiter" : n.Assistent ? "Assistent" : n.WarteListe ? "Warteliste" : n.Nachholer ? "Nachholer" : n.Unentschlossen ? "Interessent" : "Teilnehmer";
                // Year and month are split from the start time so that the pivot can group by
                // them.
                tabelle.Rows.Add(termin.Kursnummer, termin.Kursname, termin.KursIDReftblKursPool?.KursBezeichung, termin.KursOrtID?.Standortname, termin.StartTime,
                    termin.StartTime.Year, termin.StartTime.Month, n.RefIDtblTeilnehmer.Nachname, n.RefIDtblTeilnehmer.Vorname, rolle, n.Anwesend, termin.Status.ToString());
            }
            return tabelle;
        }

        /// <summary>
        /// Books the course leader on the dates he is asked for (as leader or assistant); a
        /// request stays open (Unentschlossen) until it is answered. Dates he is on already
        /// are left as they are.
        /// </summary>
        public static void setCourseLeadersDatesAngefragtForTimeline(List<tblKursTimeline> termine, tblTeilnehmer kursleiter, bool alsKursleiter, bool nurAngefragt, System.Windows.Forms.IWin32Window fenster, DevExpress.XtraSplashScreen.SplashScreenManager warteAnzeige)
        {
            // Nothing happens when the list of dates or the leader is missing.
            if (termine == null || kursleiter == null) return;
            foreach (tblKursTimeline termin in termine)
            {
                if (warteAnzeige != null && warteAnzeige.IsSplashFormVisible) warteAnzeige.SetWaitFormDescription(termin.StartTime.ToString());
                // Skips a date where the person is already booked as leader or assistant. A plain
                // participant booking of the same person does not stop a new booking.
                if (termin.TeilnehmerDesKurses.Any(n => n.RefIDtblTeilnehmer == kursleiter && (n.Teamleiter || n.Assistent))) continue;
                // Created in the date's own session so that its references to the date and the
                // leader belong to the same session. Assistent is always the opposite of
                // Teamleiter.
                tblNMKurseTeilnehmer buchung = new tblNMKurseTeilnehmer(termin.Session)
                {
                    RefIDtblKursTimeline = termin,
                    RefIDtblTeilnehmer = kursleiter,
                    Teamleiter = alsKursleiter,
                    Assistent = !alsKursleiter,
                    Unentschlossen = nurAngefragt,
                    BookingDate = DateTime.Today,
                    GuidIDKurs = termin.GuidKursID?.GuidKursID ?? Guid.Empty,
                    repGuid = streamHelper.getGuid()
                };
                // Each booking is saved before its replication entry is written.
                buchung.Save();
                // Marks the new booking for upward replication through its fresh repGuid, in the
                // date's session.
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNmKurseTeilnehmer, replikationsStatus.repStatus.up, buchung.repGuid, termin.Session);
            }
        }

        /// <summary>Course-leader dates before the billing period that are still to be billed.</summary>
        public static sonderTermineAbrechnungList nachberechnungen = new sonderTermineAbrechnungList();

        /// <summary>Course-leader dates before the period on which the area manager's commission is still open.</summary>
        public static sonderTermineAbrechnungList nachberechnungenGebietsleiter = new sonderTermineAbrechnungList();

        /// <summary>
        /// Reads every leader or assistant booking that has a person and a date, then keeps those
        /// whose TNID is in the set, oldest date first. Repeated ids in the input collapse in the
        /// set.
        /// </summary>
        private static List<tblNMKurseTeilnehmer> leiterTermine(Session session, IEnumerable<int> kursleiter)
        {
            HashSet<int> ids = new HashSet<int>(kursleiter);
            return new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => (n.Teamleiter || n.Assistent) && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null)
                .ToList()
                .Where(n => ids.Contains(n.RefIDtblTeilnehmer.TNID))
                .OrderBy(n => n.RefIDtblKursTimeline.StartTime)
                .ToList();
        }

        /// <summary>
        /// Course types and accounts are read once, so each row is filled from dictionaries instead
        /// of running a query per booking.
        /// </summary>
        private static void abrechnungsZeilen(Session session, List<tblNMKurseTeilnehmer> termine, List<abrechnungsWrapper> ziel, DevExpress.XtraSplashScreen.SplashScreenManager warteAnzeige)
        {
            // Keyed by IDKursPool; when two course types share an id, the first one read wins.
            Dictionary<int, tblKursPool> kursarten = new XPQuery<tblKursPool>(sitzung(session)).ToList().GroupBy(k => k.IDKursPool).ToDictionary(g => g.Key, g => g.First());
            // Keyed by the person's TNID; a person with several account records gets the first one
            // read.
            Dictionary<int, tblDebitorenKreditorenManagement> konten = new XPQuery<tblDebitorenKreditorenManagement>(sitzung(session)).Where(d => d.RefTotblTeilnehmerDeKr != null).ToList()
                .GroupBy(d => d.RefTotblTeilnehmerDeKr.TNID).ToDictionary(g => g.Key, g => g.First());
            centralTempDataStore speicher = centralTempDataStore.Instance();
            foreach (tblNMKurseTeilnehmer termin in termine)
            {
                if (warteAnzeige != null && warteAnzeige.IsSplashFormVisible) warteAnzeige.SetWaitFormDescription(termin.RefIDtblKursTimeline.StartTime.ToShortDateString());
                abrechnungsWrapper zeile = new abrechnungsWrapper();
                // The row is filled from the booking together with both lookups, then appended to
                // the target list.
                speicher.copyAbrechnungsWrapper(zeile, termin, kursarten, konten);
                ziel.Add(zeile);
            }
        }

        /// <summary>
        /// Fills the billing rows (centralTempDataStore.AbrechnungsList) with the dates the course
        /// leader led between start and ende, and nachberechnungen with the earlier dates not
        /// billed yet. mitStundenUmrechnung works out amounts without an agreed fee from the
        /// hours and the hourly rate.
        /// </summary>
        public static void MapTeamleiterAbrechnung(Session session, DateTime start, DateTime ende, int kursleiterID, DevExpress.XtraSplashScreen.SplashScreenManager warteAnzeige, bool mitStundenUmrechnung)
        {
            // All of the leader's dates are read once and split below into the period and the
            // earlier dates.
            List<tblNMKurseTeilnehmer> termine = leiterTermine(session, new[] { kursleiterID });
            List<abrechnungsWrapper> liste = centralTempDataStore.Instance().AbrechnungsList;
            // The shared list is cleared first, so rows from a previous run are dropped.
            liste.Clear();
            // The period includes both its start and its end.
            abrechnungsZeilen(session, termine.Where(n => n.RefIDtblKursTimeline.StartTime >= start && n.RefIDtblKursTimeline.StartTime <= ende).ToList(), liste, warteAnzeige);
            if (!mitStundenUmrechnung)
                foreach (abrechnungsWrapper zeile in liste.Where(z => z.Datensatz.AbrechnungsbetragKursleiter == 0)) zeile.genutzerBetrag = 0;
            // Cleared on every run, so it holds only the earlier dates of this leader.
            nachberechnungen.Data.Clear();
            // An earlier date counts only if the leader was present and the date has not yet been
            // entered in a billing.
            foreach (tblNMKurseTeilnehmer termin in termine.Where(n => n.RefIDtblKursTimeline.StartTime < start && n.Anwesend && !n.InAbrechnungEingetragen))
                nachberechnungen.Data.Add(new sonderTermineAbrechnung { Data = termin });
        }

        /// <summary>
        /// Fills the billing rows (centralTempDataStore.AbrechnungsList) with every date of the
        /// course with this number that a course leader or assistant led, hours worked out.
        /// </summary>
        public static void MapTeamleiterAbrechnung(Session session, string Kursnummer)
        {
            // The number is matched either on the date itself or on its main course entry; both
            // comparisons are exact.
            List<tblNMKurseTeilnehmer> termine = new XPQuery<tblNMKurseTeilnehmer>(sitzung(session))
                .Where(n => (n.Teamleiter || n.Assistent) && n.RefIDtblTeilnehmer != null && n.RefIDtblKursTimeline != null)
                .ToList()
                .Where(n => n.RefIDtblKursTimeline.Kursnummer == Kursnummer || (n.RefIDtblKursTimeline.GuidKursID != null && n.RefIDtblKursTimeline.GuidKursID.Kursnummer == Kursnummer))
                .OrderBy(n => n.RefIDtblKursTimeline.StartTime)
                .ToList();
            List<abrechnungsWrapper> liste = centralTempDataStore.Instance().AbrechnungsList;
            // Clears the shared list first; no wait form is used and nothing is added to
            // nachberechnungen.
            liste.Clear();
            abrechnungsZeilen(session, termine, liste, null);
        }

        /// <summary>As above for the course leader (with the hours worked out), the period given by its end first.</summary>
        public static void MapTeamleiterAbrechnung(Session session, tblTeilnehmer kursleiter, DateTime ende, DateTime start, DevExpress.XtraSplashScreen.SplashScreenManager warteAnzeige)
        {
            if (kursleiter == null) return;
            // The parameters arrive as end then start and are passed on in start, end order,
            // always with hours conversion on.
            MapTeamleiterAbrechnung(session, start, ende, kursleiter.TNID, warteAnzeige, true);
        }

        /// <summary>
        /// Fills AbrechnungsListGebietsleiter with the dates the course leaders of the area
        /// manager led between start and ende (the commission is ProvisionsGebuehr), and
        /// nachberechnungenGebietsleiter with earlier dates whose commission is still open.
        /// </summary>
        public static void MapGebietsleiterAbrechnung(Session session, tblTeilnehmer gebietsleiter, DateTime ende, DateTime start, List<tblTeilnehmer> kursleiter)
        {
            // A null leader list gives no ids, so both billing lists end up empty.
            List<int> ids = (kursleiter ?? new List<tblTeilnehmer>()).Select(k => k.TNID).ToList();
            List<tblNMKurseTeilnehmer> termine = leiterTermine(session, ids);
            List<abrechnungsWrapper> liste = centralTempDataStore.Instance().AbrechnungsListGebietsleiter;
            liste.Clear();
            // Same inclusive period rule as the leader billing, without a wait form.
            abrechnungsZeilen(session, termine.Where(n => n.RefIDtblKursTimeline.StartTime >= start && n.RefIDtblKursTimeline.StartTime <= ende).ToList(), liste, null);
            // Each row takes its record's AbrechnungsIDBroker as the area manager's billing
            // number.
            foreach (abrechnungsWrapper zeile in liste) zeile.AbrechnungsnummerGebietsleiter = zeile.Datensatz.AbrechnungsIDBroker;
            nachberechnungenGebietsleiter.Data.Clear();
            // An earlier date counts when the leader was present and the date has not yet been
            // processed with the broker.
            foreach (tblNMKurseTeilnehmer termin in termine.Where(n => n.RefIDtblKursTimeline.StartTime < start && n.Anwesend && !n.isProcessedWithBroker))
                nachberechnungenGebietsleiter.Data.Add(new sonderTermineAbrechnung { Data = termin });
        }

        /// <summary>Where a short URL is kept: with a course type or with a tariff.</summary>
        public enum SourceShortURL
        {
            KursgrundlagenFeld,
            TarifFeld
        }

        /// <summary>Whether the short URL is free: no other course type or tariff than the one with repGuid uses it (an empty URL is always free).</summary>
        public static bool checkShortUrls(string kurzUrl, Session session, SourceShortURL quelle, string repGuid)
        {
            // Empty or whitespace URLs are always free. Otherwise both sides are trimmed and
            // compared without regard to case.
            if (string.IsNullOrWhiteSpace(kurzUrl)) return true;
            string url = kurzUrl.Trim();
            // The edited record is excused only within its own source, so a tariff sharing the
            // repGuid does not excuse a course type, and the reverse also holds. Example: a course
            // type's URL used only by that course type returns true.
            bool beiKursarten = new XPQuery<tblKursPool>(sitzung(session)).ToList()
                .Any(k => string.Equals(k.ShortURLName?.Trim(), url, StringComparison.OrdinalIgnoreCase) && !(quelle == SourceShortURL.KursgrundlagenFeld && k.repGuid == repGuid));
            // All tariffs are read and compared in memory, just as the course types were.
            bool beiTarifen = new XPQuery<tblMitgliedschaft>(sitzung(session)).ToList()
                .Any(m => string.Equals(m.ShortURLName?.Trim(), url, StringComparison.OrdinalIgnoreCase) && !(quelle == SourceShortURL.TarifFeld && m.repGuid == repGuid));
            return !beiKursarten && !beiTarifen;
        }
    }
}
