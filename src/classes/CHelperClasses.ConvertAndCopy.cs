/*
 * Static helpers that convert extra-cost and discount data between grid lists, DataTables and
 * stored text, book an inhouse offer onto its course, copy course dates, contracts and participant
 * bookings, and create a new offer for a course. Booking an offer runs in a fixed order:
 * convertOfferToBookedCourse stores the selected extra costs on the course, turns placeholder
 * persons into address book entries, then books each person. Each person goes through
 * angebotsPersonBuchen, which creates a contract and date bookings, and then, depending on the
 * calculation method, angebotsRechnungAnlegen, which creates the invoice. Static BookingMethods
 * fields carry booking mode state across these calls, so they are set before the bookings and
 * reset afterwards. createOfferForCourse asks the user for an invoice receiver and a contact, then
 * stores the offer data on a new contract and links the course to it.
 */
using Datenbank.Login;
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
        #region bookingStuff

        /// <summary>
        /// Resets the static BookingMethods flags to the single-booking state. These fields keep
        /// their values across calls, so any multi-booking, external account or external orderer
        /// settings from an earlier booking would otherwise still apply.
        /// MehrfachBuchungLaufendeNummer is not reset here.
        /// </summary>
        public static void configureBookingForSingleBooking()
        {
            BookingMethods.Zahlungsmethode = string.Empty;
            BookingMethods.boolZahlungsmethodeExternDefiniert = false;
            BookingMethods.boolNutzeExternesKonto = false;
            BookingMethods.externesKonto = null;
            BookingMethods.boolNutzeExterneBestellerID = false;

            BookingMethods.MehrfachbuchungCashNummer = 0;
            BookingMethods.MehrfachBuchungTeilnehmer = false;
            BookingMethods.keineVertragsverwaltungErstellen = false;
        }

        #endregion bookingStuff

        #region HelperMethodes for the Extrakosten

        /// <summary>
        /// Null or empty text gives false; otherwise the lower-cased text is searched for "true"
        /// anywhere in it. For example "True" gives true and "1" or "False" gives false.
        /// </summary>
        public static bool convertDataRowObjectToBool(string value)
        {
            if (string.IsNullOrEmpty(value)) { return false; }

            if (value.ToLower().Contains("true")) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Decimal commas become dots and the text is parsed with the invariant culture, so "12,5"
        /// and "12.5" both give 12.5. Text that has a thousands dot and a decimal comma, such as
        /// "1.234,5", becomes "1.234.5" and throws a FormatException, as does an empty string. A
        /// null value throws at Replace.
        /// </summary>
        public static decimal convertDataRowObjectToDecimal(string value)
        {
            decimal ret = 0;

            string convert = value.Replace(",", ".");
            ret = Convert.ToDecimal(convert, CultureInfo.InvariantCulture);

            return ret;
        }

        /// <summary>
        /// Only discounts marked Selected are carried over, each as a fixed-amount rabattItems
        /// entry flagged Selected with the discount's amount and description. If nothing is
        /// selected, the list is empty.
        /// </summary>
        public static List<rabattItems> convertDiscountItemsToRabattItems(BindingList<DiscountItems> discountList)
        {
            List<rabattItems> rabattItemsList = new List<rabattItems>();
            foreach (var item in discountList.Where(x => x.Selected))
            {
                rabattItems thisItem = new rabattItems() { discountType = rabattItems.discountCalculationBase.fixedDiscount, Selected = true, fixedDiscount = item.discountAmount, Description = item.discountDescription };
                rabattItemsList.Add(thisItem);
            }

            return rabattItemsList;
        }

        /// <summary>
        /// Builds the table on the schema from createExtraKostenTabelle. It adds the Selected
        /// column only when the schema lacks it, because every row below writes that column and the
        /// DataRow indexer throws for an unknown column name. Unselected items are written too;
        /// only their Selected cell records the choice.
        /// </summary>
        public static DataTable convertExtraKostenClassToDataTable(BindingList<ExtraKostenTabelle> extraCosts)
        {
            DataTable dataTable = HelperClassStreamHelper.createExtraKostenTabelle();
            if (!dataTable.Columns.Contains("Selected")) dataTable.Columns.Add("Selected", typeof(bool));

            foreach (var item in extraCosts)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["AnzahlEinheiten"] = item.AnzahlEinheiten;
                newRow["anzahlMinus1"] = item.anzahlMinus1;
                newRow["Beschreibung"] = item.Beschreibung;
                newRow["BruttoKosten"] = item.BruttoKosten;
                newRow["Gesamtkosten"] = item.Gesamtkosten;
                newRow["KostenJeEinheit"] = item.KostenJeEinheit;
                newRow["NettoGesamtPreis"] = item.NettoGesamtPreis;
                newRow["Selected"] = item.Selected;
                newRow["Umsatzsteuer"] = item.Umsatzsteuer;
                dataTable.Rows.Add(newRow);
            }

            return dataTable;
        }

        /// <summary>
        /// Reverse of convertExtraKostenClassToDataTable. The Selected column is added to the
        /// caller's own table when missing, so the read below does not throw. Cells of that new
        /// column are DBNull, whose text is empty, so convertDataRowObjectToBool turns them into
        /// false. Only description, units, unit cost, VAT and Selected are read back; totals and
        /// the other columns are not taken from the table.
        /// </summary>
        public static BindingList<ExtraKostenTabelle> convertExtraKostenDataTable(DataTable dtExtraKostenTabelle)
        {
            if (!dtExtraKostenTabelle.Columns.Contains("Selected"))
            {
                dtExtraKostenTabelle.Columns.Add("Selected", typeof(bool));
            }

            BindingList<ExtraKostenTabelle> bindings = new BindingList<ExtraKostenTabelle>();

            foreach (DataRow item in dtExtraKostenTabelle.Rows)
            {
                ExtraKostenTabelle costItem = new ExtraKostenTabelle() { Beschreibung = item["Beschreibung"].ToString(), AnzahlEinheiten = convertDataRowObjectToDecimal(item["AnzahlEinheiten"].ToString()), KostenJeEinheit = convertDataRowObjectToDecimal(item["KostenJeEinheit"].ToString()), Umsatzsteuer = convertDataRowObjectToDecimal(item["Umsatzsteuer"].ToString()), Selected = convertDataRowObjectToBool(item["Selected"].ToString()) };
                bindings.Add(costItem);
            }

            return bindings;
        }

        #endregion HelperMethodes for the Extrakosten

        /// <summary>
        /// Copies every entry of the main timeline whose guid is stored as GuidInternalCourses into
        /// a ProjectsAppointment. The copies go under a project with that same guid as its key.
        /// Without a stored guid the method returns before touching the session. The stored text
        /// must parse as a Guid (Guid.Parse throws otherwise), and a main timeline must exist for
        /// it, since root is iterated without a null check.
        /// </summary>
        public static void ConvertInternalAppoinmentsToProjectAppointments(Session ses)
        {
            publicProperties.Instance().load();
            string guidString = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
            if (string.IsNullOrEmpty(guidString))
            {
                return;
            }
            // The same guid string keys both the main timeline looked up here and the Projects
            // object fetched below.
            tblKursTimelineMainEntry root = dbLookUp.getMaintimelineByGuid(guidString, ses);
            // check first if project exist
            Guid projectGuid = Guid.Parse(guidString);
            // GetObjectByKey returns null when no project has this key. The project is then
            // created once, with every calendar resource attached, and later calls reuse it.
            Projects projectObjectInternalCourses = ses.GetObjectByKey<Projects>(projectGuid);
            if (projectObjectInternalCourses == null)
            {
                projectObjectInternalCourses = new Projects(ses);
                projectObjectInternalCourses.ProjectID = projectGuid;
                projectObjectInternalCourses.Headline = "Internal Appointments";
                foreach (var teilnehmer in DataHelper.CalendarResources)
                    projectObjectInternalCourses.AttachedTeilnehmerForProjectReference.Add(teilnehmer);
                projectObjectInternalCourses.Description = "For internal Storage of Appointments";
                projectObjectInternalCourses.Save();
            }
            // Each call creates one new appointment per timeline entry of root and saves it in the
            // given session.
            foreach (var lTimeLine in root.KursTimeLine)
            {
                // An empty repGuid gives BaseID Guid.Empty (new Guid()); otherwise the entry's
                // repGuid is parsed. Every copy is typed internalTask, created by "Converter", and
                // keeps the main timeline as GuidKursID.
                ProjectsAppointment p = new ProjectsAppointment(ses)
                {
                    allDay = lTimeLine.allDay,
                    AppointmentLocation = lTimeLine.AppointmentLocation,
                    AppType = lTimeLine.AppType,
                    BaseID = (String.IsNullOrEmpty(lTimeLine.repGuid) ? new Guid() : Guid.Parse(lTimeLine.repGuid)),
                    BaseProject = projectObjectInternalCourses,
                    CreationDate = DateTime.Now,
                    Creator = "Converter",
                    Description = lTimeLine.SchedulerMemo,
                    DisplayedKursName = lTimeLine.DisplayedKursName,
                    EndTime = lTimeLine.EndTime,
                    GuidKursID = root,
                    Headline = lTimeLine.DisplayedKursName,
                    KursIDReftblKursPool = lTimeLine.KursIDReftblKursPool,
                    Kursname = lTimeLine.Kursname,
                    Kursnummer = lTimeLine.Kursnummer,
                    KursOrtID = lTimeLine.KursOrtID,
                    KursRaumID = lTimeLine.KursRaumID,
                    Label = lTimeLine.Label,
                    ReminderStore = lTimeLine.ReminderStore,
                    ResourceIDs = lTimeLine.ResourceIDs,
                    SchedulerMemo = lTimeLine.SchedulerMemo,
                    SchedulerMemoPlainText = lTimeLine.SchedulerMemoPlainText,
                    StartTime = lTimeLine.StartTime,
                    StatusInternalAppointments = lTimeLine.StatusInternalAppointments,
                    Type = ProjectBaseTemplate.baseTemplateType.internalTask
                };
                p.Save();
            }
        }

        /// <summary>
        /// Returns false for a null offer or when the user declines creating placeholder entries,
        /// and true once the booking loops have run. The extra costs are saved on the course before
        /// the placeholder question, so the course keeps them even when the user declines.
        /// </summary>
        public static bool convertOfferToBookedCourse(InhouseOffer offer, IWin32Window window)
        {
            if (offer == null) return false;

            // The table is stored only if at least one extra cost is selected. Then the whole
            // list, unselected rows included, is serialised into the course's ExtraKostenTabelle,
            // and the course is flagged to use it at booking.
            if (offer.baseExtraCosts.Where(x => x.Selected).Count() > 0)
            {
                offer.courseObject.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromExtraKostenTabelle(convertExtraKostenClassToDataTable(offer.baseExtraCosts));
                offer.courseObject.useExtrakostenTabelleBeiBuchung = true;
                offer.courseObject.Save();
            }

            // Persons without an address book entry get one first; afterwards each placeholder
            // carries the repGuid of its new entry.
            if (!checkAndCreateForNewtblTeilnehmerFormPlaceholders(offer, window))
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_Vorgangabgebrochen);
                return false;
            }

            // With a fixed calculation, only the first booked person triggers an invoice, covering
            // the offer's total; the listed persons are booked with mitRechnung false.
            if (offer.CalculationMethod == InhouseOffer.calucluationBase.fixedCalculation)
            {
                tblTeilnehmer rechnungsempänger = offer.InvoiceReceiverTblTeilnehmer;
                tblTeilnehmer ansprechPatner = offer.ansprechpartnerTblTeilnehmer;
                tblTeilnehmer bestellerTeilnehmer = offer.ansprechpartnerTblTeilnehmer ?? offer.InvoiceReceiverTblTeilnehmer; // if ansprechpartner is null, the invoice receiver is the bestellerTeilnehmer
                // The contact, or the invoice receiver when there is no contact, is booked as the
                // main participant and receives the single invoice over offer.totalTotalAmount.
                doBookingProcessOnFixedCalculations(offer, bestellerTeilnehmer, rechnungsempänger, window);
                // other members

                if (offer.inhouseOfferPersonsList.Count > 0)
                {
                    // A listed person who already holds a booking on a date skips that date in
                    // angebotsPersonBuchen, but a further contract is still created for them.
                    foreach (var teilnehmers in offer.inhouseOfferPersonsList)
                        doBookingProcessOnFixedCalculations(offer, teilnehmers.tblTeilnehmerObject, rechnungsempänger, window, false);
                    // everthing else do not process as they are not Members yet
                }
            }
            else
            {
                // Multi-booking mode with a running number starting at 0 is set only in this
                // branch. Both branches end at the reset below; the early false returns above
                // happen before this point.
                BookingMethods.MehrfachBuchungTeilnehmer = true;
                BookingMethods.MehrfachBuchungLaufendeNummer = 0;

                tblTeilnehmer rechnungsempänger = offer.InvoiceReceiverTblTeilnehmer;
                tblTeilnehmer ansprechPatner = offer.ansprechpartnerTblTeilnehmer;
                tblTeilnehmer bestellerTeilnehmer = offer.ansprechpartnerTblTeilnehmer ?? offer.InvoiceReceiverTblTeilnehmer; // if ansprechpartner is null, the invoice receiver is the bestellerTeilnehmer
                // The main person has no entry in the offer's person list, so one is built here
                // from the course's units, its hourly-price flag, the offer's base extra costs and
                // VATMain. Its AmountReturnValue becomes this person's invoice amount.
                // bestellerTeilnehmer is dereferenced here, so either the contact or the invoice
                // receiver must be set.
                doBookingProcessOnVariableCalculations(offer, bestellerTeilnehmer, rechnungsempänger, new InhouseOfferPerson(bestellerTeilnehmer.repGuid, decimal.Zero, (decimal)offer.courseObject.anzEinheiten, offer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden, offer.baseExtraCosts, offer.VATMain, true), window);
                // other members
                if (offer.inhouseOfferPersonsList.Count > 0)
                {
                    // Each listed person gets a separate invoice over their own AmountReturnValue
                    // at their own VAT, and all of these invoices go to the same invoice receiver.
                    foreach (var teilnehmers in offer.inhouseOfferPersonsList)
                        doBookingProcessOnVariableCalculations(offer, teilnehmers.tblTeilnehmerObject, rechnungsempänger, teilnehmers, window);
                    // everthing else do not process as they are not Members yet
                }
            }

            // Restores single-booking values for later bookings; MehrfachBuchungLaufendeNummer
            // keeps its last value.
            BookingMethods.MehrfachBuchungTeilnehmer = false;
            BookingMethods.MehrfachbuchungCashNummer = 0;
            return true;
        }

        /// <summary>
        /// Question shown before placeholders are created; {0} takes the number of placeholder
        /// persons, so three placeholders put 3 into the text.
        /// </summary>
        static string TLS_PlatzhalterAnlegen = "Das Angebot enthält {0} Platzhalter-Person(en). Sollen dafür neue Einträge im Adressbuch angelegt werden?";

        /// <summary>
        /// Before an offer is booked, each placeholder person of it (one without an address book
        /// entry) becomes a new address book entry ("Platzhalter 1", "Platzhalter 2" ...) in the
        /// group of the invoice receiver. The user is asked first; declining returns false and
        /// creates nothing.
        /// </summary>
        private static bool checkAndCreateForNewtblTeilnehmerFormPlaceholders(InhouseOffer offer, IWin32Window window)
        {
            List<InhouseOfferPerson> platzhalter = offer.inhouseOfferPersonsList.Where(p => p.tblTeilnehmerObject == null).ToList();
            if (platzhalter.Count == 0)
                return true;
            if (XtraMessageBox.Show(window, string.Format(TLS_PlatzhalterAnlegen, platzhalter.Count), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;

            tblTeilnehmer rechnungsempfaenger = offer.InvoiceReceiverTblTeilnehmer;
            // Numbering restarts at 1 on every call, so each booked offer names its placeholders
            // "Platzhalter 1", "Platzhalter 2" and so on again.
            int nummer = 0;
            foreach (InhouseOfferPerson person in platzhalter)
            {
                nummer++;
                tblTeilnehmer neu = new tblTeilnehmer();
                neu.Nachname = "Platzhalter " + nummer;
                neu.DisplayName = neu.Nachname;
                neu.DisplayNameReverse = neu.Nachname;
                neu.Participant = true;
                // Without an invoice receiver the new entry goes to group index 0.
                neu.GroupIndex = rechnungsempfaenger != null ? rechnungsempfaenger.GroupIndex : 0;
                // A fixed birthday and today's dates fill the date fields of the new entry.
                neu.Birthday = new DateTime(1901, 1, 1);
                neu.createDate = DateTime.Today;
                neu.ErsterKontakt = DateTime.Today;
                neu.Creator = frm_login.Instance().User;
                neu.repGuid = streamHelper.getGuid();
                neu.Save();
                // The offer person is linked to the new entry through its repGuid after the entry
                // has been saved.
                person.personRepGuid = neu.repGuid;
            }
            return true;
        }

        /// <summary>
        /// Books a person of a confirmed offer whose price is one sum: the person is booked on the
        /// course (see angebotsPersonBuchen); with mitRechnung the invoice receiver gets one
        /// invoice for the offer's total (fixed amount, the persons' amounts and the general
        /// extra costs, less the general discounts) at the offer's VAT. The further persons are
        /// booked without an invoice.
        /// </summary>
        private static void doBookingProcessOnFixedCalculations(InhouseOffer offer, tblTeilnehmer teilnehmer, tblTeilnehmer rechnungsempfaenger, IWin32Window window, bool mitRechnung = true)
        {
            // vertrag is null when the offer has no course or the person is null; then no invoice
            // is created either.
            tblTarifeTeilnehmer vertrag = angebotsPersonBuchen(offer, teilnehmer, rechnungsempfaenger, window);
            if (vertrag != null && mitRechnung)
                angebotsRechnungAnlegen(vertrag, rechnungsempfaenger, offer.totalTotalAmount, offer.VATMain);
        }

        /// <summary>
        /// Books a person of a confirmed offer with its own price: the person is booked on the
        /// course (see angebotsPersonBuchen) and the invoice receiver gets one invoice for the
        /// person's amount (price, chosen extra costs, less discounts) at the person's VAT.
        /// </summary>
        private static void doBookingProcessOnVariableCalculations(InhouseOffer offer, tblTeilnehmer teilnehmer, tblTeilnehmer rechnungsempfaenger, InhouseOfferPerson person, IWin32Window window)
        {
            tblTarifeTeilnehmer vertrag = angebotsPersonBuchen(offer, teilnehmer, rechnungsempfaenger, window);
            // The invoice depends only on a contract having been created; a zero amount is still
            // filtered inside angebotsRechnungAnlegen.
            if (vertrag != null)
                angebotsRechnungAnlegen(vertrag, rechnungsempfaenger, person.AmountReturnValue, person.VAT);
        }

        /// <summary>
        /// A contract of the offer (the offer's tariff, the course's first to last day, billed to
        /// the invoice receiver, the offer kept with it) and a participant booking on each date of
        /// the course that is not cancelled and not yet booked by the person.
        /// </summary>
        private static tblTarifeTeilnehmer angebotsPersonBuchen(InhouseOffer offer, tblTeilnehmer teilnehmer, tblTeilnehmer rechnungsempfaenger, IWin32Window window)
        {
            // This runs once per person, so an offer without a course shows this message for each
            // person the caller tries to book.
            tblKursTimelineMainEntry kurs = offer.courseObject;
            if (kurs == null)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_bitteKurswaehlen);
                return null;
            }
            if (teilnehmer == null)
                return null;

            tblTarifeTeilnehmer vertrag = new tblTarifeTeilnehmer();
            vertrag.RefToTeilnehmer = teilnehmer;
            // Without an invoice receiver the participant becomes the orderer of their own
            // contract.
            vertrag.Besteller = rechnungsempfaenger ?? teilnehmer;
            vertrag.GuidIDFromCourse = kurs;
            // The tariff is the default membership from dbLookUp; the contract's period runs from
            // the course's first to last real date.
            vertrag.RefIDToTarif = dbLookUp.getMitgliedschaftDefault();
            vertrag.FromDate = kurs.getRealFirstDate;
            vertrag.ToDate = kurs.getRealLastDate;
            vertrag.dateCreate = DateTime.Now;
            vertrag.Creator = frm_login.Instance().User;
            vertrag.CustomerLanguage = teilnehmer.CustomerLanguage;
            vertrag.Kursnummer = kurs.Kursnummer;
            vertrag.DisplayedKursName = kurs.DisplayedKursName;
            vertrag.participantName = teilnehmer.DisplayName;
            vertrag.repGuid = streamHelper.getGuid();
            // The offer data is attached before the first Save, so the stored contract already
            // carries it.
            vertrag.setOfferInformation(offer);
            vertrag.Save();

            // Cancelled dates are left out, and the remaining dates are copied into a list before
            // any booking is saved.
            foreach (tblKursTimeline termin in kurs.KursTimeLine.Where(t => !t.KursGestrichen).ToList())
            {
                // A date the person is already booked on is skipped, so booking the same person
                // twice creates no second booking for that date.
                if (termin.TeilnehmerDesKurses.Any(n => n.RefIDtblTeilnehmer == teilnehmer))
                    continue;
                tblNMKurseTeilnehmer buchung = new tblNMKurseTeilnehmer();
                buchung.RefIDtblKursTimeline = termin;
                buchung.RefIDtblTeilnehmer = teilnehmer;
                buchung.GuidIDKurs = kurs.GuidKursID;
                buchung.Teilnehmer = true;
                buchung.BookingDate = DateTime.Today;
                // Each booking takes the price information of its date and points to the new
                // contract through VerrechnungsID.
                buchung.PriceInformation = termin.PriceInformation;
                buchung.VerrechnungsID = vertrag;
                buchung.repGuid = streamHelper.getGuid();
                buchung.Save();
            }
            // The course's calculated fields are refreshed once, after all bookings for this
            // person are saved.
            kurs.updateCalculatedFields();
            return vertrag;
        }

        /// <summary>
        /// One invoice of the contract to the invoice receiver over the net amount at the VAT
        /// rate, due at once; none for a zero amount unless zero invoices are allowed.
        /// </summary>
        private static void angebotsRechnungAnlegen(tblTarifeTeilnehmer vertrag, tblTeilnehmer rechnungsempfaenger, decimal netto, decimal ust)
        {
            // A zero net amount creates no invoice unless ErlaubeNULLRechnungen is set; negative
            // amounts are not filtered and do create an invoice.
            KursOrganizer.CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            if (netto == 0m && !einstellungen.ErlaubeNULLRechnungen)
                return;

            tblCashTermine rechnung = new tblCashTermine();
            rechnung.ReferenzTeilnehmerTarif = vertrag;
            // Without an invoice receiver the contract's participant is billed. The organiser
            // address comes from the contract's course.
            rechnung.Besteller = rechnungsempfaenger ?? vertrag.RefToTeilnehmer;
            rechnung.VeranstalterAdresse = vertrag.GuidIDFromCourse.VeranstalterAdresse;
            // One payment with part number 0 makes this a single invoice rather than an instalment
            // plan.
            rechnung.AnzahlZahlungen = 1;
            rechnung.zahlungsNummerTeilzahlung = 0;
            rechnung.CreatorCashTermin = frm_login.Instance().User;
            rechnung.dateCreateCashTermine = DateTime.Now;
            // Today's date is passed through validateAusfuehrungstermin before it becomes the
            // execution date.
            rechnung.Ausfuehrungstermin = validateAusfuehrungstermin(DateTime.Today);
            rechnung.OriginalNetto = netto;
            rechnung.UmsatzSteuerHauptbetrag = ust;
            // The VAT amount and the gross amount are both derived from the same net amount, rate
            // and settings by the BruttoNetto helpers, so they stay consistent with OriginalNetto.
            rechnung.UmsatzsteuerWertWaehrung = KursOrganizer.classes.BruttoNetto.getCalculatedUmsatzsteuerValue(netto, ust, einstellungen);
            rechnung.CashBetrag = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(netto, ust, einstellungen);
            rechnung.Barzahlung = true;
            rechnung.Buchungsvermerk1 = "Rechnung";
            // The contract was saved in angebotsPersonBuchen before this runs, and its auto ID
            // goes into the second booking note.
            rechnung.Buchungsvermerk2 = "BNr " + vertrag.AutoIDNMTeilnehmerTarife;
            rechnung.AnzeigeString = "0";
            rechnung.Mahnstufe = 0;
            rechnung.repGuid = streamHelper.getGuid();
            rechnung.Save();
        }

        /// <summary>
        /// Copies a course date onto a new start and end, keeping the same main course. Participant
        /// bookings of the old date are not copied. The method always returns true.
        /// </summary>
        public static bool copyKursTimeline(tblKursTimeline alteTimeline, System.DateTime neuerStart, System.DateTime neuesEnde)
        {
            tblKursTimeline neuerTimeline = new tblKursTimeline();
            neuerTimeline.allDay = alteTimeline.allDay;
            neuerTimeline.Anwesend = alteTimeline.Anwesend;
            neuerTimeline.AppType = alteTimeline.AppType;
            neuerTimeline.DateKursstreichung = alteTimeline.DateKursstreichung;
            neuerTimeline.DetaillierteInfos = alteTimeline.DetaillierteInfos;
            neuerTimeline.EndTime = neuesEnde;
            neuerTimeline.GuidKursID = alteTimeline.GuidKursID;
            neuerTimeline.isFull = alteTimeline.isFull;
            neuerTimeline.isSpontanBuchung = alteTimeline.isSpontanBuchung;
            neuerTimeline.KursFarbe = alteTimeline.KursFarbe;
            neuerTimeline.KursGestrichen = alteTimeline.KursGestrichen;
            neuerTimeline.KursIDReftblKursPool = alteTimeline.KursIDReftblKursPool;
            neuerTimeline.Kurskurz = alteTimeline.Kurskurz;
            neuerTimeline.Kursname = alteTimeline.Kursname;
            neuerTimeline.Kursnummer = alteTimeline.Kursnummer;
            neuerTimeline.KursOrtID = alteTimeline.KursOrtID;
            neuerTimeline.KursRaumID = alteTimeline.KursRaumID;
            neuerTimeline.Label = alteTimeline.Label;
            neuerTimeline.notContinued = alteTimeline.notContinued;
            neuerTimeline.RecurrenceStore = alteTimeline.RecurrenceStore;
            neuerTimeline.ReminderStore = alteTimeline.ReminderStore;
            neuerTimeline.SchedulerMemo = alteTimeline.SchedulerMemo;
            neuerTimeline.SchedulerMemoPlainText = alteTimeline.SchedulerMemoPlainText;
            neuerTimeline.StartTime = neuerStart;
            neuerTimeline.Status = alteTimeline.Status;
            neuerTimeline.StreichungsGrund = alteTimeline.StreichungsGrund;
            neuerTimeline.useEinmalkostenBeiBuchung = alteTimeline.useEinmalkostenBeiBuchung;
            neuerTimeline.useExtrakostenTabelleBeiBuchung = alteTimeline.useExtrakostenTabelleBeiBuchung;
            neuerTimeline.VeranstalterAdresse = alteTimeline.VeranstalterAdresse;
            neuerTimeline.DisplayedKursName = alteTimeline.DisplayedKursName;
            neuerTimeline.isSpontanBuchung = alteTimeline.isSpontanBuchung;
            neuerTimeline.GebietsZuordnung = alteTimeline.GebietsZuordnung;
            neuerTimeline.PriceInformation = alteTimeline.PriceInformation;

            // A new repGuid and a replication entry are created only when replication is enabled.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                neuerTimeline.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.add_tblKurstimeLine, replikationsStatus.repStatus.eingelesen, neuerTimeline.repGuid);
            }
            neuerTimeline.Save();
            // The saved copy is also added to the central temporary store of timeline objects.
            centralTempDataStore.Instance().timeLineObjectsTempStore.Add(neuerTimeline);
            return true;
        }

        /// <summary>
        /// Copies only when the room has no other appointment in the new slot. It returns true both
        /// when the date was copied and when it was skipped because the slot was taken.
        /// </summary>
        public static bool copyKursTimeline(DevExpress.XtraScheduler.SchedulerControl scheduler, tblKursTimeline alteTimeline, System.DateTime neuerStart, System.DateTime neuesEnde)
        {
            // The old date must have a room, because its KursRaumID is read for the check.
            if (!testIstTerminBelegt(scheduler, neuerStart, neuesEnde, alteTimeline.KursRaumID.IDtblStandortDetails))
            {
                if (copyKursTimeline(alteTimeline, neuerStart, neuesEnde))
                {
                    return true;
                }
                else { return false; }
            }
            return true;
        }

        /// <summary>
        /// Copies a date into another main course, given by newGuid, as a split date in the given
        /// room and at that room's location. Unlike the first overload, it sets the status to aktiv
        /// and does not copy the area assignment or the price information. The method always
        /// returns true.
        /// </summary>
        public static bool copyKursTimeline(tblKursTimeline alteTimeline, System.DateTime neuerStart, System.DateTime neuesEnde, tblKursortDetails ort, Guid newGuid)
        {
            tblKursTimeline neuerTimeline = new tblKursTimeline();
            neuerTimeline.allDay = alteTimeline.allDay;
            neuerTimeline.Anwesend = alteTimeline.Anwesend;
            neuerTimeline.AppType = alteTimeline.AppType;
            neuerTimeline.DateKursstreichung = alteTimeline.DateKursstreichung;
            neuerTimeline.DetaillierteInfos = alteTimeline.DetaillierteInfos;
            neuerTimeline.EndTime = neuesEnde;
            // The target main course is looked up by newGuid, so the copy belongs to that course
            // and not to the old date's course.
            neuerTimeline.GuidKursID = dbLookUp.getMaintimelineByGuid(newGuid);
            neuerTimeline.isFull = alteTimeline.isFull;
            neuerTimeline.isSpontanBuchung = alteTimeline.isSpontanBuchung;
            neuerTimeline.KursFarbe = alteTimeline.KursFarbe;
            neuerTimeline.KursGestrichen = alteTimeline.KursGestrichen;
            neuerTimeline.KursIDReftblKursPool = alteTimeline.KursIDReftblKursPool;
            neuerTimeline.Kurskurz = alteTimeline.Kurskurz;
            neuerTimeline.Kursname = alteTimeline.Kursname;
            // For example, course number "K12" becomes "K12-Split", and the displayed name gets "
            // - (Split)" appended.
            neuerTimeline.Kursnummer = alteTimeline.Kursnummer + "-Split"; // mark this kurs as a "split-kurs"
            neuerTimeline.KursOrtID = ort.refTotblKurstandorte;
            neuerTimeline.KursRaumID = ort;
            neuerTimeline.Label = alteTimeline.Label;
            neuerTimeline.notContinued = alteTimeline.notContinued;
            neuerTimeline.RecurrenceStore = alteTimeline.RecurrenceStore;
            neuerTimeline.ReminderStore = alteTimeline.ReminderStore;
            neuerTimeline.SchedulerMemo = alteTimeline.SchedulerMemo;
            neuerTimeline.SchedulerMemoPlainText = alteTimeline.SchedulerMemoPlainText;
            neuerTimeline.StartTime = neuerStart;
            neuerTimeline.Status = buchungsStatus.aktiv;
            neuerTimeline.StreichungsGrund = alteTimeline.StreichungsGrund;
            neuerTimeline.useEinmalkostenBeiBuchung = alteTimeline.useEinmalkostenBeiBuchung;
            neuerTimeline.useExtrakostenTabelleBeiBuchung = alteTimeline.useExtrakostenTabelleBeiBuchung;
            neuerTimeline.VeranstalterAdresse = alteTimeline.VeranstalterAdresse;
            neuerTimeline.DisplayedKursName = alteTimeline.DisplayedKursName + " - (Split)";

            if (globaleWerte.Instance().nutzeReplikation)
            {
                neuerTimeline.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.add_tblKurstimeLine, replikationsStatus.repStatus.eingelesen, neuerTimeline.repGuid);
            }
            neuerTimeline.Save();
            centralTempDataStore.Instance().timeLineObjectsTempStore.Add(neuerTimeline);
            return true;
        }

        /// <summary>
        /// Creates the copy in the source contract's session, so the references it copies point to
        /// objects of that session. The copy is returned unsaved and the caller must Save it. Only
        /// the creator, the creation time, the repGuid and the SEPA mandate fields differ from the
        /// source.
        /// </summary>
        public static tblTarifeTeilnehmer copyTarif(tblTarifeTeilnehmer _tarif)
        {
            Session ses = _tarif.Session;

            tblTarifeTeilnehmer newTarif = new tblTarifeTeilnehmer(ses);

            newTarif.Anmeldeart = _tarif.Anmeldeart;
            newTarif.anmeldungGenerated = _tarif.anmeldungGenerated;
            newTarif.Besteller = _tarif.Besteller;
            newTarif.Buchungsvermerk = _tarif.Buchungsvermerk;
            newTarif.CardID = _tarif.CardID;
            newTarif.ContractHistory = _tarif.ContractHistory;
            newTarif.ContractQuitDocumentedBy = _tarif.ContractQuitDocumentedBy;
            newTarif.ContractQuitReason = _tarif.ContractQuitReason;
            newTarif.CountDatesLeft = _tarif.CountDatesLeft;
            newTarif.Creator = frm_login.Instance().User;
            newTarif.dateCreate = DateTime.Now;
            newTarif.dateQuitedOutOfConract = _tarif.dateQuitedOutOfConract;
            newTarif.documentGenerated = _tarif.documentGenerated;
            newTarif.DurchMitgliedschaftAbgerechnet = _tarif.DurchMitgliedschaftAbgerechnet;
            newTarif.EWVInformation = _tarif.EWVInformation;
            newTarif.Expired = _tarif.Expired;
            newTarif.ExtraKostenTabelle = _tarif.ExtraKostenTabelle;
            newTarif.FromDate = _tarif.FromDate;
            newTarif.GuidIDFromCourse = _tarif.GuidIDFromCourse;
            newTarif.hasConfirmedContract = _tarif.hasConfirmedContract;
            newTarif.isFinalAccounted = _tarif.isFinalAccounted;
            newTarif.MiFareCardUID = _tarif.MiFareCardUID;
            newTarif.paymentMethod = _tarif.paymentMethod;
            newTarif.AdditionalPricesPerProduct = _tarif.AdditionalPricesPerProduct;
            newTarif.QuitByCustomer = _tarif.QuitByCustomer;
            newTarif.RabattCard = _tarif.RabattCard;
            newTarif.RabattKartentext = _tarif.RabattKartentext;
            newTarif.RabattText = _tarif.RabattText;
            newTarif.RefIDToTarif = _tarif.RefIDToTarif;
            newTarif.RefToTeilnehmer = _tarif.RefToTeilnehmer;
            newTarif.repGuid = streamHelper.getGuid();
            newTarif.ToDate = _tarif.ToDate;
            newTarif.verguenstigterPreis = _tarif.verguenstigterPreis;
            newTarif.VerrechnungsID = _tarif.VerrechnungsID;
            newTarif.vorGemerkteVerbrauchteEinheiten = _tarif.vorGemerkteVerbrauchteEinheiten;
            newTarif.ZurVerrechnungGenutzt = _tarif.ZurVerrechnungGenutzt;
            // The active mandate reference is appended to the previous mandate reference list, and
            // the active mandate is cleared so the copy needs a new SEPA mandate before it can be debited.
            newTarif.SEPAAlteMandatsReferences = _tarif.SEPAAlteMandatsReferences + ";" + _tarif.SEPAMandatsReference;
            // With old references "M1" and active reference "M2" the copy holds "M1;M2". With no
            // old references it holds ";M2".
            newTarif.SEPAMandatsReference = string.Empty;
            newTarif.contractAndSepaConfirmedDate = _tarif.contractAndSepaConfirmedDate;
            newTarif.GutscheinCode = _tarif.GutscheinCode;
            newTarif.GutscheinCodeUsedInOutputMedium = _tarif.GutscheinCodeUsedInOutputMedium;
            newTarif.gutscheinSendTo = _tarif.gutscheinSendTo;

            newTarif.RabattCardUsedWithCourseTarif = _tarif.RabattCardUsedWithCourseTarif;
            newTarif.ExtendedEWVTickets = _tarif.ExtendedEWVTickets;
            #region 777 Boolean field "Einmalkosten angemeldet" does not work properly

            // The copy points to the same booking and cancellation documents as the source.
            newTarif.docIDBooking = _tarif.docIDBooking;
            newTarif.docIDStornoDoc = _tarif.docIDStornoDoc;

            #endregion 777 Boolean field "Einmalkosten angemeldet" does not work properly

            return newTarif;
        }

        /// <summary>
        /// Overwrites the fields of an existing booking nmNew with those of nmOld, including its
        /// date, participant, contract and billing state, and then saves only nmNew.
        /// </summary>
        public static void copytblNMKursTeilnehmer(tblNMKurseTeilnehmer nmOld, tblNMKurseTeilnehmer nmNew)
        {
            // nmOld is refreshed before any field is read, so the copy takes its current values.
            HelperClassStreamHelper.reloadTeilnehmerTermin(nmOld);
            nmNew.AbwesenheitsGrund = nmOld.AbwesenheitsGrund;
            nmNew.Anwesend = nmOld.Anwesend;
            nmNew.Assistent = nmOld.Assistent;
            nmNew.BookingDate = nmOld.BookingDate;
            nmNew.ClosedCase = nmOld.ClosedCase;
            nmNew.DateKursstreichung = nmOld.DateKursstreichung;
            nmNew.GuidIDKurs = nmOld.GuidIDKurs;
            nmNew.InAbrechnungEingetragen = nmOld.InAbrechnungEingetragen;
            nmNew.KursGestrichen = nmOld.KursGestrichen;

            nmNew.mitTarifVerrechnet = nmOld.mitTarifVerrechnet;
            nmNew.mitZertifikatAbgerechnet = nmOld.mitZertifikatAbgerechnet;
            nmNew.RefIDtblKursTimeline = nmOld.RefIDtblKursTimeline;
            // The repGuid is taken over rather than newly generated, so both bookings carry the
            // same repGuid.
            nmNew.repGuid = nmOld.repGuid;
            nmNew.StreichungsGrund = nmOld.StreichungsGrund;
            nmNew.Teamleiter = nmOld.Teamleiter;
            nmNew.Teilnehmer = nmOld.Teilnehmer;
            nmNew.Unentschlossen = nmOld.Unentschlossen;
            nmNew.WarteListe = nmOld.WarteListe;
            nmNew.WarteListeProcessed = nmOld.WarteListeProcessed;
            nmNew.VerrechnungsID = nmOld.VerrechnungsID;
            nmNew.VerrechnungstarifTeilnahme = nmOld.VerrechnungstarifTeilnahme;
            nmNew.KursGruppenBildung = nmOld.KursGruppenBildung;
            nmNew.HatGruppenbildung = nmOld.HatGruppenbildung;

            nmNew.AbrechnungsbetragKursleiter = nmOld.AbrechnungsbetragKursleiter;
            nmNew.AbrechnungsBetragKursleiterZuschlag = nmOld.AbrechnungsBetragKursleiterZuschlag;
            nmNew.AbrechnungsID = nmOld.AbrechnungsID;
            nmNew.abgerechnetAm = nmOld.abgerechnetAm;
            nmNew.abgerechnetDurch = nmOld.abgerechnetDurch;
            nmNew.DokumetationDurch = nmOld.DokumetationDurch;
            nmNew.DokumentationAm = nmOld.DokumentationAm;
            nmNew.isProcessedTicketInterface = nmOld.isProcessedTicketInterface;
            nmNew.PriceInformation = nmOld.PriceInformation;
            nmNew.AbrechnungsIDRechnung = nmOld.AbrechnungsIDRechnung;
            nmNew.isProcessedCourseLeaderPayment = nmOld.isProcessedCourseLeaderPayment;
            nmNew.billedParticipants = nmOld.billedParticipants;
            nmNew.isProcessedWithBroker = nmOld.isProcessedWithBroker;
            nmNew.ProvisionsGebuehr = nmOld.ProvisionsGebuehr;
            nmNew.AbrechnungsIDBroker = nmOld.AbrechnungsIDBroker;
            nmNew.termineTrainerAbrechnung = nmOld.termineTrainerAbrechnung;
            nmNew.Unterschrift = nmOld.Unterschrift;
            nmNew.RefIDtblTeilnehmer = nmOld.RefIDtblTeilnehmer;
            nmNew.Nachholer = nmOld.Nachholer;
            nmNew.docID = nmOld.docID;
            nmNew.Save();
        }

        /// <summary>
        /// Looks up the course by its guid text and hands it to the overload below. A course that
        /// is not found fails there only after the first dialog has been answered.
        /// </summary>
        public static tblTarifeTeilnehmer createOfferForCourse(string guid, IWin32Window window)
        {
            tblKursTimelineMainEntry lEntry = dbLookUp.getMaintimelineByGuid(guid);
            return createOfferForCourse(lEntry, window);
        }

        /// <summary>
        /// Create a new offer for a course
        /// </summary>
        /// <param name="guid">The clicked course</param>
        /// <param name="window">The caller form (manually set the parent form as owner)</param>
        /// <returns></returns>
        public static tblTarifeTeilnehmer createOfferForCourse(tblKursTimelineMainEntry guid, IWin32Window window)
        {
            // Two dialogs run in order. The invoice receiver is required; the contact is optional
            // and is picked with the receiver's group index.
            tblTeilnehmer rechnungsEmpfänger = null;
            tblTeilnehmer ansprechPartner = null;
            MITETOR.helperForms.frmPeopleHelper newPeopleHelper = new MITETOR.helperForms.frmPeopleHelper(true);
            newPeopleHelper.Text = "Rechnungsempfänger wählen";
            if (newPeopleHelper.ShowDialog(window) == DialogResult.OK)
            {
                rechnungsEmpfänger = newPeopleHelper.teilnehmerAuswahl;
            }

            // If the first dialog is cancelled, the invoice receiver stays null and no offer is
            // created.
            if (rechnungsEmpfänger == null) return null;
            // A new helper form is created with the receiver's GroupIndex for the second choice.
            newPeopleHelper = new MITETOR.helperForms.frmPeopleHelper(rechnungsEmpfänger.GroupIndex);
            newPeopleHelper.Text = "Ansprechpartner wählen";
            if (newPeopleHelper.ShowDialog(window) == DialogResult.OK)
            {
                ansprechPartner = newPeopleHelper.teilnehmerAuswahl;
            }

            // The offer is stored as a contract over the course's start and end time on the
            // default membership tariff, with one date left.
            tblTarifeTeilnehmer newOffer = new tblTarifeTeilnehmer();
            newOffer.CountDatesLeft = 1;
            newOffer.Creator = frm_login.Instance().User;
            newOffer.CustomerLanguage = languageChoise.languages.deDE; // the customer has to be german language, no matter what the language of the course is dne bis now
            newOffer.dateCreate = DateTime.Now;
            newOffer.FromDate = guid.StartTime;
            newOffer.GuidIDFromCourse = guid;
            newOffer.ToDate = guid.EndTime;
            newOffer.repGuid = streamHelper.getGuid();
            newOffer.RefIDToTarif = dbLookUp.getMitgliedschaftDefault();
            newOffer.Besteller = rechnungsEmpfänger;
            // The contact, or else the invoice receiver, becomes the contract's participant;
            // convertOfferToBookedCourse books the same person first.
            if (ansprechPartner == null) newOffer.RefToTeilnehmer = rechnungsEmpfänger;
            else newOffer.RefToTeilnehmer = ansprechPartner;

            // The InhouseOffer keeps the course guid as text and the course's VAT rate translated
            // for the organiser address. It stores the invoice receiver and the contact by
            // repGuid.
            InhouseOffer newOfferExt = new InhouseOffer();
            newOfferExt.courseGuidID = guid.GuidKursID.ToString();
            newOfferExt.VATMain = (guid.KursIDReftblKursPool.UmsatzsteuerWert).vatTranslator(guid.VeranstalterAdresse);
            newOfferExt.InvoiceReceiverRepGuid = rechnungsEmpfänger.repGuid;
            // Without a contact, the contact repGuid stays null.
            newOfferExt.AnsprechpartnerrRepGuid = ansprechPartner?.repGuid;

            #region Setting OfferText

            // Eight texts of the course pool entry are copied as alternate texts under fixed field
            // names. A new object is created after each Add, so every field has its own entry
            // instead of one object being added several times.
            InhouseOfferDescriptionText it = new InhouseOfferDescriptionText();
            it.fieldName = "Bemerkung";
            it.alternateText = guid.KursIDReftblKursPool.Bemerkung;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "ReportTextBaustein";
            it.alternateText = guid.KursIDReftblKursPool.ReportTextBaustein;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "TextBaustein1";
            it.alternateText = guid.KursIDReftblKursPool.TextBaustein1;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "TextBaustein2";
            it.alternateText = guid.KursIDReftblKursPool.TextBaustein2;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "TextBaustein3";
            it.alternateText = guid.KursIDReftblKursPool.TextBaustein3;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "TextBaustein4";
            it.alternateText = guid.KursIDReftblKursPool.TextBaustein4;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "underTitel";
            it.alternateText = guid.KursIDReftblKursPool.underTitel;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);
            it = new InhouseOfferDescriptionText();

            it.fieldName = "Zulassungsvoraussetzung";
            it.alternateText = guid.KursIDReftblKursPool.Zulassungsvoraussetzung;
            newOfferExt.InternalInhouseOfferDescriptionText.Add(it);

            #endregion Setting OfferText

            // The offer data is attached before the contract is first saved.
            newOffer.setOfferInformation(newOfferExt);
            newOffer.Save();

            // assign the offer to the course
            guid.repGuidIDFromOffer = newOffer.repGuid;
            // The course keeps a single offer reference, so creating another offer replaces the
            // link to the earlier one.
            guid.Save();

            return newOffer;
        }
    }
}
