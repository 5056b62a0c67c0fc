/*
 * Drives the program's bank and payment screens and services through their own forms and checks
 * what they write back to the database and to files. Each test first saves its own invoices,
 * customers and tariffs with unique invoice numbers, so tests sharing the database do not match
 * each other's items. It then opens a form with the Bedienung helpers or calls a payment service
 * directly. Afterwards it reloads the saved rows by key and asserts on them. Program-wide settings
 * and static statement lists a test changes are cleared before use or restored in finally blocks,
 * because every test in the "Programm" collection shares them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using K3Daten;
using K3Daten.Data;
using KursOrganizer.Common.DateAndTime;
using MITETOR.CAMTclasses;
using MITETOR.classes;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Bank statements (camt.053/054) and SEPA debits booked against the open items.</summary>
    [Collection("Programm")]
    public class BankTests
    {
        /// <summary>
        /// The running program, shared by all tests of the "Programm" collection; it gives the
        /// fresh database view that Gespeichert reads from.
        /// </summary>
        readonly Programmstart start;

        public BankTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>An open invoice of a customer as the booking writes it; the open items are loaded again as the screen does.</summary>
        static tblCashTermine Rechnung(int nummer, decimal betrag, Action<tblCashTermine> mehr = null)
        {
            // Everything is created in the default XPO session, the same one the program's loaders
            // and forms use.
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Kunde " + nummer };
            var termin = new tblCashTermine(session)
            {
                GroupForSummaryInt = nummer,
                CashBetrag = betrag,
                Ausfuehrungstermin = DateTime.Today,
                ReferenzTeilnehmerTarif = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Tarif" } },
            };
            // The optional change runs before saving, so the extra fields it sets are written
            // together with the item.
            mehr?.Invoke(termin);
            // The customer is saved first, then the tariff that refers to it, then the item that
            // refers to the tariff.
            kunde.Save();
            termin.ReferenzTeilnehmerTarif.Save();
            termin.Save();
            // Reloads the open items of the last 40 days up to today into the program's cached
            // list; the new item is due today, so it falls inside that range and the screens
            // opened afterwards can see it.
            CashLoaders.Instance().loadCashTermine(DateTime.Today.AddDays(-40), DateTime.Today, false);
            return termin;
        }

        /// <summary>
        /// Reads the item again by its key through a separate database view, so assertions see what
        /// the program stored rather than the test's in-memory object. A deleted item comes back as
        /// null, which the reminder test relies on.
        /// </summary>
        tblCashTermine Gespeichert(tblCashTermine termin) => start.AusDerDatenbank().GetObjectByKey<tblCashTermine>(termin.AutoIDCashTermin);

        /// <summary>
        /// The row count of the main view of the form's grid with the given field name.
        /// </summary>
        static int Zeilen(Form form, string grid) => ((DevExpress.XtraGrid.Views.Base.ColumnView)Feld<GridControl>(form, grid).MainView).RowCount;

        [Fact]
        public void Camt053PaymentMatchedByEndToEndReferenceBooksItsInvoicePaid()
        {
            // The invoice carries the end-to-end reference that the statement entry below repeats,
            // which is what the editor matches on.
            var rechnung = Rechnung(53001, 120m, t => t.SEPAUsedEndToEndReference = "E2E-53001");
            var gebucht = new DateTime(2024, 3, 4);
            // The statement entries live in a static list shared by all tests, so it is emptied
            // before this test's two credits are added.
            camtToClassStorage.storage53New.Clear();
            camtToClassStorage.storage53New.Add(new camt53ToClassConverterNew { state = "Credit", endToEnd = "E2E-53001", amount = 120m, BookingDateGeneral = gebucht });
            // This credit's reference matches no invoice, so it is expected to remain unassigned.
            camtToClassStorage.storage53New.Add(new camt53ToClassConverterNew { state = "Credit", endToEnd = "E2E-fremd", amount = 15m, BookingDateGeneral = gebucht });

            // Both constructor arguments are empty, so the editor works only on the entries
            // already put into the static storage.
            using (var editor = Zeige(new CAMT53Editor(null, new List<Subsembly.Sepa.SepaDocument>())))
            {
                // One credit matched and one left over: a single row in each grid.
                Assert.Equal(1, Zeilen(editor, "gridAssignedInvoices"));
                Assert.Equal(1, Zeilen(editor, "gridControl1"));
                Assert.Equal("Kunde 53001", camtToClassStorage.storage53New[0].assignedCustomersName);
                // The booking button is expected to lead to exactly one entry in the list
                // MitDialogen returns, answered with No.
                Assert.Single(MitDialogen(() => Klick(editor, "btn"), DialogResult.No));
            }

            var bezahlt = Gespeichert(rechnung);
            // The paid date is the statement's booking date, not today's date.
            Assert.True(bezahlt.isProcessedCashTermine);
            Assert.Equal(gebucht, bezahlt.bezahltAm);
            Assert.Equal("Datei eingelesen", bezahlt.ProcessIDCashTermine);
        }

        [Fact]
        public void Camt054EsrPaymentsAreSortedByAmountAndPriorPaymentAndOnlyExactOnesAreBooked()
        {
            // Three invoices of 100 each: one paid in full by the statement, one only partly, and
            // one already booked earlier.
            var genau = Rechnung(54001, 100m);
            var teilweise = Rechnung(54002, 100m);
            var schonBezahlt = Rechnung(54003, 100m, t => { t.isProcessedCashTermine = true; t.ProcessIDCashTermine = "Datei eingelesen"; });
            var gebucht = new DateTime(2024, 5, 6);
            // Emptied first, as this static list is shared with other tests.
            camtToClassStorage.storage54.Clear();
            // RE 99999 belongs to no invoice, so it is the one payment expected among the
            // unassigned entries.
            foreach (var (referenz, betrag) in new[] { ("RE 54001", 100m), ("RE 54002", 60m), ("RE 54003", 100m), ("RE 99999", 10m) })
                camtToClassStorage.storage54.Add(new camt54ToClassConverter { state = "CRDT", referenz = referenz, amount = betrag, BookingDateGeneral = gebucht });

            // Matching by ESR reference is switched on only for this test and switched off again
            // in the finally block, even when an assertion fails.
            publicProperties.Instance().PropertiesClass.nutzeESR = true;
            try
            {
                using (var editor = Zeige(new CAMT54Editor(null, new List<MITETOR.CAMTclasses54.Document>())))
                {
                    // Each of the four payments is expected in a different grid: the exact one is
                    // assigned, the partial one is a difference, the third repeats a paid invoice,
                    // and the last matches nothing.
                    Assert.Equal(1, Zeilen(editor, "gridAssignedInvoices"));
                    Assert.Equal(1, Zeilen(editor, "gridControl2"));
                    Assert.Equal(1, Zeilen(editor, "gridControlBereitsbezahlt"));
                    Assert.Equal(1, Zeilen(editor, "gridControl1"));
                    // 100 owed minus 60 received leaves 40 as the difference of the second
                    // payment.
                    Assert.Equal(40m, camtToClassStorage.storage54[1].AmountDifference);
                    MitDialogen(() => Klick(editor, "btn"), DialogResult.No);
                }
            }
            finally
            {
                publicProperties.Instance().PropertiesClass.nutzeESR = false;
            }

            Assert.Equal(gebucht, Gespeichert(genau).bezahltAm);
            Assert.True(Gespeichert(genau).isProcessedCashTermine);
            Assert.False(Gespeichert(teilweise).isProcessedCashTermine);
            // An item that was already paid keeps its earlier paid date; the statement's date is
            // not written over it.
            Assert.NotEqual(gebucht, Gespeichert(schonBezahlt).bezahltAm);
        }

        [Fact]
        public void SepaReconciliationBooksTheUnpaidDebitsOfTheLatestDebitDayAndLeavesPaidOnes()
        {
            // Both items were debited three days ago, so that day is the latest debit day the form
            // offers.
            DateTime tag = DateTime.Today.AddDays(-3);
            var offen = Rechnung(60001, 50m, t => { t.isSEPAProcessed = true; t.calculatedPaymentDay = tag; t.SEPAUsedEndToEndReference = "E2E-60001"; });
            // This item is already paid with the debit day as its paid date, and it must stay
            // untouched.
            var bezahlt = Rechnung(60002, 50m, t => { t.isSEPAProcessed = true; t.calculatedPaymentDay = tag; t.isProcessedCashTermine = true; t.bezahltAm = tag; });
            // Two company accounts separated by a semicolon; the first one is expected to be
            // stored on the booked item below.
            publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe = "DE02120300000000202051; DE88100900001234567892";

            using (var abgleich = Zeige(new frmSEPAKontenabgleich()))
            {
                // The date box shows the debit day in the short date format of the current
                // culture.
                Assert.Equal(tag.ToShortDateString(), Feld<Control>(abgleich, "cbAbbuchungsdatum").Text);
                Klick(abgleich, "btnÜbernehmen");
                Assert.Equal(DialogResult.OK, abgleich.DialogResult);
            }

            Assert.True(Gespeichert(offen).isProcessedCashTermine);
            // The booked item gets today as its paid date, not the debit day.
            Assert.Equal(DateTime.Today, Gespeichert(offen).bezahltAm);
            Assert.Equal("DE02120300000000202051", Gespeichert(offen).KontonummerBankabgleich);
            Assert.Equal(tag, Gespeichert(bezahlt).bezahltAm);
            // The paid item was not booked again, so it has no reconciliation account.
            Assert.Null(Gespeichert(bezahlt).KontonummerBankabgleich);
        }
    

        /// <summary>The coding line of the ESR standard's own example: amount 3949.75, reference 12 00000 00000 23447 89432 16899, account 01-162-8.</summary>
        [Fact]
        public void EsrCoderBuildsTheReferenceAndCodingLineWithCheckDigits()
        {
            // Customer number (10 digits) and document number (16 digits) make up the first 26
            // digits of the reference; the amount and account are converted into the coding line.
            using (var coder = new ESRCoder { Kundennummer = "1200000000", Belegnummer = "0023447894321689", Betrag = 3949.75m.ToString(), Kontonummer = "01-162-8" })
            {
                // The values are loaded into the form before it is shown, and the form is
                // converted before it is saved.
                coder.loadForm();
                Zeige(coder);
                Klick(coder, "btnConvert");
                Klick(coder, "btnSave");

                // 1200000000 followed by 0023447894321689 gives 26 digits, and the appended check
                // digit 9 makes up the 27-digit reference.
                Assert.Equal("120000000000234478943216899", coder.EsrKurz);
                // Read in parts: 01 plus the amount 3949.75 as ten digits 0000394975 with check
                // digit 3, then the reference followed by "+ ", and then the account 01-162-8
                // written as 01, 000162 and 8.
                Assert.Equal("0100003949753>120000000000234478943216899+ 010001628>", coder.EsrLang);
                Assert.Equal(coder.EsrLang, Feld<Control>(coder, "txtESRLang").Text);
                Assert.Equal(DialogResult.OK, coder.DialogResult);
            }
        }
    

        [Fact]
        public void SepaDirectDebitFileCollectsTheInstalmentsOfAnInvoiceIntoOneDebitAndMarksThem()
        {
            // The items share invoice number 70001 and the same mandate, so the multi-invoice
            // setting is expected to collect them into a single debit.
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Mustermann, Erika", Vorname = "Erika", Nachname = "Mustermann" };
            var tarif = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, Besteller = kunde, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Tarif" }, SEPAMandatsReference = "MANDAT-7", contractAndSepaConfirmedDate = new DateTime(2023, 1, 15) };
            kunde.Save();
            tarif.Save();
            // Two instalments of one invoice, both marked as first debits of the sequence.
            var raten = new[] { 30m, 20.5m }.Select(betrag => new tblCashTermine(session)
            {
                GroupForSummaryInt = 70001, CashBetrag = betrag, ReferenzTeilnehmerTarif = tarif, Besteller = kunde, IBANKunde = "DE89370400440532013000", BICKunde = "COBADEFFXXX",
                SEPAStateAbbuchungAbfolge = tblCashTermine.sepaStateAbbuchung.First, calculatedPaymentDay = DateTime.Today, Ausfuehrungstermin = DateTime.Today,
            }).ToList();
            raten.ForEach(r => r.Save());
            // Settings passed straight to the file builder; only the mandate reference source
            // below is read from the program-wide settings.
            var einstellungen = new KursOrganizer.CProperties
            {
                NameDesKunden = "Kursschule", SEPAGlaeubigerID = "DE98ZZZ09999999999", SEPAIbanFirmenkonto = "DE02120300000000202051", SEPABicFirmenkonto = "BYLADEM1001",
                UseSEPAMultiInvoiceSetting = true, SEPAVorlaufzeitTypFIRST = 5,
            };
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            // Files present before the call are remembered, so the new file can be found as the
            // difference.
            var vorher = Directory.GetFiles(ordner, "SEPAOutput*.xml");

            // The debit file is expected to be written with no entries in the list MitDialogen
            // returns.
            Assert.Empty(MitDialogen(() => SEPAPayment.createSEPAFile(raten, einstellungen, 0, null)));

            var datei = Assert.Single(Directory.GetFiles(ordner, "SEPAOutput*.xml").Except(vorher));
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
            var lastschrift = Assert.Single(XDocument.Load(datei).Descendants(ns + "DrctDbtTxInf"));
            File.Delete(datei);
            // 30 plus 20.5 gives a single amount of 50.50, written with two decimals and a point.
            Assert.Equal("50.50", (string)lastschrift.Element(ns + "InstdAmt"));
            // The end-to-end reference is the mandate reference, a hyphen and the invoice number.
            Assert.Equal("MANDAT-7-70001", (string)lastschrift.Descendants(ns + "EndToEndId").Single());
            Assert.Equal("MANDAT-7", (string)lastschrift.Descendants(ns + "MndtId").Single());
            Assert.Equal("DE89370400440532013000", (string)lastschrift.Element(ns + "DbtrAcct").Descendants(ns + "IBAN").Single());
            var zahlung = lastschrift.Parent;
            Assert.Equal("FRST", (string)zahlung.Descendants(ns + "SeqTp").Single());
            // The requested collection date is five workdays after today, matching the lead time
            // set for first debits.
            Assert.Equal(DateTime.Today.AddWorkdays(5).ToString("yyyy-MM-dd"), (string)zahlung.Element(ns + "ReqdColltnDt"));
            foreach (var rate in raten)
            {
                var gespeichert = Gespeichert(rate);
                Assert.True(gespeichert.isSEPAProcessed);
                Assert.Equal("MANDAT-7-70001", gespeichert.SEPAUsedEndToEndReference);
                // A debit being issued does not mark the items as paid.
                Assert.False(gespeichert.isProcessedCashTermine);
            }

            // With the mandate taken from the payer's account, a contract without a payer keeps its own mandate.
            var ohneBesteller = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, RefIDToTarif = tarif.RefIDToTarif, SEPAMandatsReference = "MANDAT-8", contractAndSepaConfirmedDate = new DateTime(2023, 2, 1) };
            // This contract has no payer (Besteller) set, unlike the first one.
            ohneBesteller.Save();
            var einzeln = new tblCashTermine(session)
            {
                GroupForSummaryInt = 70002, CashBetrag = 12m, ReferenzTeilnehmerTarif = ohneBesteller, Besteller = kunde, IBANKunde = "DE89370400440532013000", BICKunde = "COBADEFFXXX",
                SEPAStateAbbuchungAbfolge = tblCashTermine.sepaStateAbbuchung.First, calculatedPaymentDay = DateTime.Today, Ausfuehrungstermin = DateTime.Today,
            };
            einzeln.Save();
            var programm = publicProperties.Instance().PropertiesClass;
            var bezug = programm.SEPAMandatsreferenzBezug;
            // The mandate reference is taken from the customer number for this call only; the
            // previous value is put back in finally, since it is a program-wide setting.
            programm.SEPAMandatsreferenzBezug = KursOrganizer.CProperties.SepaReferenceBezug.bezugKundennummer;
            try
            {
                Assert.Empty(MitDialogen(() => SEPAPayment.createSEPAFile(new List<tblCashTermine> { einzeln }, einstellungen, 0, null)));
            }
            finally
            {
                programm.SEPAMandatsreferenzBezug = bezug;
            }
            // The earlier file was deleted, so the only new file is the one from this second call.
            datei = Assert.Single(Directory.GetFiles(ordner, "SEPAOutput*.xml").Except(vorher));
            lastschrift = Assert.Single(XDocument.Load(datei).Descendants(ns + "DrctDbtTxInf"));
            File.Delete(datei);
            // The contract's own mandate MANDAT-8 is used in both the end-to-end reference and the
            // mandate id.
            Assert.Equal(("MANDAT-8-70002", "MANDAT-8"), ((string)lastschrift.Descendants(ns + "EndToEndId").Single(), (string)lastschrift.Descendants(ns + "MndtId").Single()));
        }
    

        [Fact]
        public void ReceiptOfPaymentClearsLowerRemindersAndBooksTheRestOfAPartPaidInvoice()
        {
            // Invoice 80001 has a 100 item with 40 already paid, an open 50 item, and two
            // reminders at levels 1 and 2.
            var teilbezahlt = Rechnung(80001, 100m, t =>
            {
                var zahlungen = new CPaymentAmountStatusList();
                zahlungen.Data.Add(new paymentAmountStatus { payedAmount = 40m });
                t.setPaymentAmountStatusList(zahlungen);
            });
            var offen = Rechnung(80001, 50m);
            var mahnung1 = Rechnung(80001, 5m, t => t.Mahnstufe = 1);
            var mahnung2 = Rechnung(80001, 10m, t => t.Mahnstufe = 2);

            using (var eingang = Zeige(new frmReceiptOfPayment(80001)))
            {
                var posten = Feld<DevExpress.XtraEditors.CheckedListBoxControl>(eingang, "chkAllInvoices");
                // All four items of the invoice number are listed.
                Assert.Equal(4, posten.Items.Count);
                // Only the lower reminder is removed; the level 2 reminder stays, which leaves
                // three entries.
                Klick(eingang, "btnClearAllOverdueNoticesExceptTheLast");
                Assert.Equal(3, posten.Items.Count);

                Feld<DevExpress.XtraEditors.ComboBoxEdit>(eingang, "cbAccountListing").Text = "Bargeld";
                // The second remaining entry is unchecked; the assertions below expect the 50 item
                // to stay open.
                posten.Items[1].CheckState = CheckState.Unchecked;
                Klick(eingang, "btnOK");
            }

            var bezahlt = Gespeichert(teilbezahlt);
            // The booked item records the entry type and the account chosen in the combo box.
            Assert.Equal((true, "ROP - Entry", "Bargeld"), (bezahlt.isProcessedCashTermine, bezahlt.ProcessIDCashTermine, bezahlt.KontonummerBankabgleich));
            var zahlungenNachher = bezahlt.getPaymentAmountStatusList(bezahlt.paymentAmountStatus);
            // The earlier payment of 40 is kept and the remaining 60 of the 100 is added as a
            // second payment.
            Assert.Equal(new[] { 40m, 60m }, zahlungenNachher.Data.Select(z => z.payedAmount));
            Assert.False(Gespeichert(offen).isProcessedCashTermine);
            // The cleared level 1 reminder is gone from the database.
            Assert.Null(Gespeichert(mahnung1));
            Assert.NotNull(Gespeichert(mahnung2));
        }
    

        [Fact]
        public void OpenItemsDroppedIntoTheListAreJoinedUnderANewInvoiceNumber()
        {
            var erste = Rechnung(90001, 10m);
            var zweite = Rechnung(90002, 20m);
            // The two new items, taken from the cached list that Rechnung reloaded, in invoice
            // number order.
            var posten = CashLoaders.Instance().cashWrapperList.Where(w => w.GroupForSummaryInt >= 90001).OrderBy(w => w.GroupForSummaryInt).ToList();

            using (var umsatz = Zeige(new UmsatzlisteSpecial(posten)))
            {
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(umsatz, "gridOP");
                // Row 1 is dropped twice; the list still ends up with two entries, so the
                // duplicate is not added again.
                foreach (int zeile in new[] { 0, 1, 1 })
                {
                    liste.FocusedRowHandle = zeile;
                    LegeAb(umsatz, "lstInvoiceCollectionToChange");
                }
                Assert.Equal(2, Feld<DevExpress.XtraEditors.ListBoxControl>(umsatz, "lstInvoiceCollectionToChange").Items.Count);
                // The join is confirmed by answering Yes.
                MitDialogen(() => Klick(umsatz, "btnOK"), DialogResult.Yes);
            }

            var neu = new[] { Gespeichert(erste), Gespeichert(zweite) };
            // Both items move to one new invoice number above the old ones.
            Assert.True(neu[0].GroupForSummaryInt > 90002);
            Assert.Equal(neu[0].GroupForSummaryInt, neu[1].GroupForSummaryInt);
            // Each item keeps its former invoice number in its booking note.
            Assert.Equal(new[] { "oldRE:90001", "oldRE:90002" }, neu.Select(t => t.BuchungsvermerkLong));
        }
    

        [Fact]
        public void WebRegistrationBankAccountGetsIbanAndBicFromBankCodeOrAccountFromIban()
        {
            // The bank table entry through which the form finds the BIC for bank code 37040044.
            new tblbank(XpoDefault.Session) { BLZ = "37040044", Bank = "Commerzbank", bicCode = "COBADEFFXXX" }.Save();
            using (var konto = new bankAccountForWeb())
            {
                // Account number and bank code are given, while IBAN and BIC are left empty.
                konto.initForm("532013000", "37040044", "", "", "Commerzbank", "Erika Mustermann");
                Zeige(konto);
                Klick(konto, "btnSaveAcc");
                Assert.Equal(DialogResult.OK, konto.DialogResult);
                // Bank code 37040044 followed by account 532013000, padded to ten digits, form the
                // expected IBAN; the BIC comes from the bank entry.
                Assert.Equal(("DE89370400440532013000", "COBADEFFXXX"), (konto.iban.Replace(" ", ""), konto.bic));
            }
            using (var konto = new bankAccountForWeb())
            {
                // This time only an IBAN and a BIC are given, and the IBAN is too short to be
                // valid.
                konto.initForm("", "", "DE00123", "BYLADEM1001", "", "Erika Mustermann");
                Zeige(konto);
                Feld<DevExpress.XtraEditors.CheckButton>(konto, "checkButton1").Checked = true;
                // Saving the short IBAN gives one entry in the returned list and does not close
                // the form with OK.
                Assert.Single(MitDialogen(() => Klick(konto, "btnSaveAcc")));
                Assert.NotEqual(DialogResult.OK, konto.DialogResult);

                Feld<Control>(konto, "txtIBAN").Text = "DE02120300000000202051";
                Klick(konto, "btnSaveAcc");
                // From DE02120300000000202051 the eight digits after the check digits are the bank
                // code, and the last ten digits 0000202051 hold the account; leading zeros are
                // trimmed before comparing.
                Assert.Equal((DialogResult.OK, "12030000", "202051"), (konto.DialogResult, konto.blz, konto.kto.TrimStart('0')));
            }
        }
    

        [Fact]
        public void RevenueStatisticsSumTheNonVoidedAmountsPerCourseAndExportThem()
        {
            // A course of its own, so its row in the statistics holds only these invoices.
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Statistikkurs" };
            kurs.Save();
            // The third invoice is voided, so it must not be counted.
            foreach (var (nummer, betrag, entwertet) in new[] { (95001, 111m, false), (95002, 9m, false), (95003, 222m, true) })
                Rechnung(nummer, betrag, t => { t.entwertet = entwertet; t.ReferenzTeilnehmerTarif.GuidIDFromCourse = kurs; });
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            // The statistics form is opened through navigation, then picked up from the open
            // forms.
            DevExpress.Metro.Navigation.Navigation.GoTo<frmPivotTeilnehmerlisten>(null);
            using (var statistik = Application.OpenForms.OfType<frmPivotTeilnehmerlisten>().Single())
                Assert.Single(MitDialogen(() => Klick(statistik, "lblExportUmsatzNachExcel"), DialogResult.No, datei));

            // An old Excel file (BIFF), as its name says.
            using (var datenstrom = File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
            {
                // Reads rows until the first cell names the course.
                while (mappe.Read() && !Equals(mappe.GetValue(0), "Statistikkurs"))
                {
                }
                // 111 plus 9 gives 120; the voided 222 is left out.
                Assert.Equal(120m, decimal.Parse(mappe.GetString(1)));
            }
        }
    

        /// <summary>With the Abacus chart of accounts for ESR, the customer number in the reference is the debtor account of the surname's first letter.</summary>
        [Fact]
        public void EsrCustomerNumberBecomesTheAbacusDebtorAccountOfTheSurnameWhenSoSet()
        {
            // Debtor account 1300 for surnames starting with M, and 1999 for those starting with a
            // special character.
            BuchhaltungsschnittstellenPersistentConfiguration.AbacusKontenrahmenConfig = new AbacusSchnittstelle.CKontenRahmen { M_Debitoren = 1300, Sonderzeichen_Debitoren = 1999 };
            var einstellungen = publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.ESRNutzeKontenrahmenAbacusSchnittstelle;
            // With the setting still off, the customer number stays as given.
            Assert.Equal("4711", BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung("4711", "Müller"));
            einstellungen.ESRNutzeKontenrahmenAbacusSchnittstelle = KursOrganizer.CProperties.boolVal.ja;
            try
            {
                // "müller" maps to the M account despite its lower-case first letter, while
                // "Ärger" starts with an umlaut and gets the special-character account.
                Assert.Equal(("1300", "1999"), (BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung("4711", "müller"), BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung("4711", "Ärger")));
            }
            finally
            {
                // The program-wide setting is put back even when an assertion fails.
                einstellungen.ESRNutzeKontenrahmenAbacusSchnittstelle = vorher;
            }
        }
    

        [Fact]
        public void SepaCreditTransferRefundsACreditNoteWithTheNameInTheSepaCharacterSetAndIsNotMadeTwice()
        {
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Weiß, Jörg" };
            var tarif = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = kunde, Besteller = kunde, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Tarif" } };
            kunde.Save();
            tarif.Save();
            // Two parts of credit note 77 for the same customer and account.
            var teile = new[] { 15m, 5m }.Select(betrag => new tblCashTermine(session)
            {
                IsGutschrift = true, GroupForGutschrift = 77, CashBetrag = betrag, ReferenzTeilnehmerTarif = tarif, Besteller = kunde,
                IBANKunde = "DE89370400440532013000", BICKunde = "COBADEFFXXX", Ausfuehrungstermin = DateTime.Today,
            }).ToList();
            teile.ForEach(t => t.Save());
            var einstellungen = new KursOrganizer.CProperties { NameDesKunden = "Kursschule", SEPAGlaeubigerID = "DE98ZZZ09999999999", SEPAIbanFirmenkonto = "DE02120300000000202051", SEPABicFirmenkonto = "BYLADEM1001", UseSEPAMultiInvoiceSetting = true };
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            var vorher = Directory.GetFiles(ordner, "SEPAGutschriftOutput*.xml");

            // The credit transfer file is built from both parts.
            MitDialogen(() => SEPAPayment.createSEPAFileGutschriften(teile, einstellungen, 0, null));

            var datei = Assert.Single(Directory.GetFiles(ordner, "SEPAGutschriftOutput*.xml").Except(vorher));
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
            var ueberweisung = Assert.Single(XDocument.Load(datei).Descendants(ns + "CdtTrfTxInf"));
            File.Delete(datei);
            // 15 plus 5 is refunded as one transfer of 20.00.
            Assert.Equal("20.00", (string)ueberweisung.Descendants(ns + "InstdAmt").Single());
            // The name is written in the SEPA character set: ß becomes ss and ö becomes o.
            Assert.Equal("Weiss, Jorg", (string)ueberweisung.Element(ns + "Cdtr").Element(ns + "Nm"));
            // Both parts are marked as transferred and as settled.
            Assert.All(teile, t => Assert.True(Gespeichert(t).isSEPAProcessed && Gespeichert(t).isProcessedCashTermine));

            // A second run over the same parts is expected to give one entry in the returned list.
            Assert.Single(MitDialogen(() => SEPAPayment.createSEPAFileGutschriften(teile, einstellungen, 0, null)));
        }

        /// <summary>
        /// The revenue account of a tariff is picked from the accounts of the accounting settings
        /// in the account list its field's button opens; without cost centres the user is told.
        /// </summary>
        [Fact]
        public void TheRevenueAccountOfATariffIsPickedFromTheAccountsOfTheAccountingSettings()
        {
            // The accounting settings record is reused if present, otherwise created.
            var einstellung = new XPQuery<centralStorageEngine>(XpoDefault.Session).FirstOrDefault(c => c.DocName == "Accounting") ?? new centralStorageEngine(XpoDefault.Session) { DocName = "Accounting" };
            var konten = new AccountingClasses();
            konten.Accounts.Add(new commonAccounts { AccountNumber = 8400, AccountDescription = "Erlöse 19 %" });
            konten.Accounts.Add(new commonAccounts { AccountNumber = 8300, AccountDescription = "Erlöse 7 %" });
            // The accounts are stored as JSON in the settings record.
            einstellung.JsonValuesFromClasses = Newtonsoft.Json.JsonConvert.SerializeObject(konten);
            einstellung.Save();
            // Reloads the program's cached accounting classes, so the form sees the two accounts
            // just saved.
            centralTempDataStore.Instance().loadAccountingClasses();

            List<string> ohneKostenstellen;
            string erloeskonto;
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                var konto = Feld<DevExpress.XtraEditors.ButtonEdit>(tarife, "txtDatevErloesKonto");
                konto.Text = "";
                // Pressing the field's button opens the account list, in which account 8300 is
                // chosen and accepted.
                MitDialogen<AccountSelectHelper>(() => konto.PerformClick(konto.Properties.Buttons[0]), liste =>
                {
                    Feld<DevExpress.XtraEditors.LookUpEdit>(liste, "lookUpEditAccountselect").EditValue = 8300;
                    Klick(liste, "btnÜbernehmen");
                });
                erloeskonto = konto.Text;
                var kostenstelle = Feld<DevExpress.XtraEditors.ButtonEdit>(tarife, "txtDatevKostenstelleBasisbetrag");
                // The cost centre button with no cost centres set up; its entries are answered
                // with Cancel.
                ohneKostenstellen = MitDialogen(() => kostenstelle.PerformClick(kostenstelle.Properties.Buttons[0]), DialogResult.Cancel);
            }

            // The chosen account number is written into the tariff's field.
            Assert.Equal("8300", erloeskonto);
            // Two entries are expected from the cost centre button.
            Assert.Equal(2, ohneKostenstellen.Count);
        }
    }
}
