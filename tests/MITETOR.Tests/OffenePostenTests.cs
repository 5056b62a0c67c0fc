/*
 * UI tests of the finance screen for open items. Each test first writes invoice, reminder or
 * credit note entries into the database with Rechnung, then opens the screen with Finanzen so that
 * its load picks them up. It works the grids, tiles, menus and dialogs through the statically
 * imported Bedienung helpers and closes everything with Schliessen in a finally block. Results are
 * read back through Gespeichert from the fixture's session, so the asserts check stored values
 * rather than the objects the test built. Entries that share a GroupForSummaryInt form one
 * invoice, which many tests rely on for combined invoices, reminders and payments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using MITETOR.Modules;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The finance screen (open items): invoices, reminders, credit notes, payments, SEPA and accounting.</summary>
    [Collection("Programm")]
    public class OffenePostenTests
    {
        /// <summary>
        /// The program fixture shared by the tests. It switches the user's rights (MitRechten) and
        /// supplies the session from which stored results are read back (AusDerDatenbank).
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit passes in the fixture instance of the Programm collection. Tests of one collection
        /// do not run in parallel, which these tests need because they share the default XPO
        /// session, the settings singletons and Application.OpenForms.
        /// </summary>
        public OffenePostenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// An invoice item of a customer's contract as the booking writes it: the customer is the
        /// participant and the payer, the item is due in two weeks.
        /// </summary>
        static tblCashTermine Rechnung(int nummer, decimal betrag, Action<tblCashTermine> mehr = null)
        {
            // Everything is built on the default XPO session. This is the session the screen's
            // load reads, so Finanzen finds these objects once they are saved below.
            Session session = XpoDefault.Session;
            // Each call makes a new customer named after the number, for example Kunde 100010.
            // Letters, messages and exports can then be searched for that name.
            var kunde = new tblTeilnehmer(session) { DisplayName = "Kunde " + nummer, Nachname = "Kunde " + nummer };
            // GroupForSummaryInt carries the invoice number, so entries built with the same number
            // form one invoice: 50 and 25 under 100010 are billed together as 75. The due date of
            // today plus 14 days makes a plain entry open but not yet due.
            var termin = new tblCashTermine(session)
            {
                GroupForSummaryInt = nummer,
                CashBetrag = betrag,
                Ausfuehrungstermin = DateTime.Today.AddDays(14),
                Besteller = kunde,
                AnzeigeString = "Kurs " + nummer,
                ReferenzTeilnehmerTarif = new tblTarifeTeilnehmer(session)
                {
                    RefToTeilnehmer = kunde,
                    Besteller = kunde,
                    RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursgebühr", tarifDefinition = tblMitgliedschaft.tarifArt.Seminar, aktiv = true },
                },
            };
            // The caller's changes run before any save, so they go in with the first save. A
            // caller that swaps Besteller keeps the customer made above saved but unused. A caller
            // that swaps ReferenzTeilnehmerTarif has the swapped contract saved by the lines
            // below.
            mehr?.Invoke(termin);
            // Referenced objects are saved before the objects that point to them: customer,
            // tariff, contract and then the entry.
            kunde.Save();
            termin.ReferenzTeilnehmerTarif.RefIDToTarif.Save();
            termin.ReferenzTeilnehmerTarif.Save();
            termin.Save();
            // The returned object belongs to the default session. Tests use it for its key and its
            // setup values, and read stored results through Gespeichert.
            return termin;
        }

        /// <summary>
        /// Fetches the entry again by its key through the fixture's session, so an assert sees what
        /// was stored. For an entry the screen deleted, the XPO key lookup gives null, which
        /// several tests assert with Assert.Null.
        /// </summary>
        tblCashTermine Gespeichert(tblCashTermine termin) => start.AusDerDatenbank().GetObjectByKey<tblCashTermine>(termin.AutoIDCashTermin);

        /// <summary>
        /// The finance screen as the admin tile opens it, after the program loaded the finance
        /// data at start (settings: all years, no voided entries) for a user with the given rights;
        /// without the hub it opens in a window of its own.
        /// </summary>
        ctlOffenePostenBuchen Finanzen(Action<KursOrganizer.UserProperties> rechte = null)
        {
            // Rights are set before the screen is created, because a screen reads them while it
            // opens: one test checks that a menu item is not available at all without a right. A
            // test passes a change such as withholding credit note deletion; by default no change
            // is passed.
            start.MitRechten(rechte);
            // The list of open item IDs is emptied first, so only the load on the next line fills
            // it.
            CashLoaders.Instance().listOffenePostenIDs.Clear();
            // Loads the finance data with the start settings named in the summary. An entry voided
            // before this call is therefore not loaded, which is why the first test does not find
            // a pre-voided entry in the voided list.
            CashLoaders.Instance().loadCashTermine(finanzdatenLadenMitJahresverhalten.ohne, finanzdatenEntwertungenLaden.ohne, 0, null, true);
            // In a window of its own, also after a test that showed the hub.
            DevExpress.Metro.Navigation.Navigation.Host = null;
            // The screen is created after the load, so it shows the entries just loaded. Any
            // change made later in the database reaches it only through a reload.
            DevExpress.Metro.Navigation.Navigation.GoTo<ctlOffenePostenBuchen>(null);
            // The screen is searched for in every open form, and the last match is taken.
            // Application.OpenForms lists forms in the order they were opened, so this is the
            // screen GoTo just opened and not one left by an earlier call.
            return Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<ctlOffenePostenBuchen>().FirstOrDefault()).Last(c => c != null);
        }

        /// <summary>Closes the finance screen and the document editors it opened.</summary>
        static void Schliessen(ctlOffenePostenBuchen finanzen)
        {
            // Disposing the host form disposes the screen with it. The next call to Finanzen
            // therefore builds a fresh screen that reads the data anew.
            finanzen.FindForm().Dispose();
            // The list is copied with ToList because disposing a form removes it from
            // Application.OpenForms while the loop is still running.
            foreach (var editor in Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperFinanzen>().ToList())
                editor.Dispose();
        }

        /// <summary>The rows a grid view shows (after its filter).</summary>
        static List<cashTermineWrapper> Zeilen(object screen, string ansicht)
        {
            // Uses the named GridView of the screen or dialog, such as gridOP for invoices,
            // gridViewMahnungen for reminders or gridViewGutschriften for credit notes.
            var view = Feld<GridView>(screen, ansicht);
            // Row handles 0 to RowCount - 1 are the rows the view shows after its filter, not the
            // whole data source. This is how tile filters and list splits can be checked. Each row
            // is the cashTermineWrapper the grid is bound to.
            return Enumerable.Range(0, view.RowCount).Select(i => (cashTermineWrapper)view.GetRow(i)).ToList();
        }

        /// <summary>Focuses and selects the row of an entry in a grid view, as a click on it does.</summary>
        static void Markiere(object screen, string ansicht, tblCashTermine termin)
        {
            var view = Feld<GridView>(screen, ansicht);
            // LocateByValue gives a negative handle when no shown row has that key, for example
            // when the entry sits in another list or a filter hides it. The assert then names the
            // entry's key.
            int zeile = view.LocateByValue("AutoIDCashTermin", termin.AutoIDCashTermin);
            Assert.True(zeile >= 0, "row of entry " + termin.AutoIDCashTermin + " not shown");
            // The selection is cleared first so that only this row is marked. Tests that need two
            // marked rows call SelectRow for the second row afterwards.
            view.ClearSelection();
            // Focus and selection are both set because some actions work on the focused row (such
            // as the third reminder) and others on the selected rows (such as the batch export).
            view.FocusedRowHandle = zeile;
            view.SelectRow(zeile);
        }

        /// <summary>A template as the text editor stores one (topic Vorlage), under the name the settings give it.</summary>
        static void Vorlage(string name, string text, centralGeneratedDocuments.documentType typ)
        {
            // An existing template with this name under topic Vorlage is reused. A later test that
            // calls this with the same name therefore overwrites the text instead of adding a
            // second template.
            var vorlage = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session).FirstOrDefault(c => c.topic == "Vorlage" && c.DocName == name)
                ?? new centralGeneratedDocuments(XpoDefault.Session) { DocName = name, topic = "Vorlage", docExt = ".rtf" };
            // The text is wrapped in a minimal RTF header. Placeholders in square brackets, such
            // as [Rechnungsnummer], [Name] or [Betrag], are left for the document maker to fill.
            vorlage.RtfText = @"{\rtf1\ansi " + text + "}";
            vorlage.DocumentType = typ;
            vorlage.Save();
        }

        /// <summary>
        /// Matches by key, because the rows are wrappers and not the entry objects the test built.
        /// </summary>
        static bool Zeigt(List<cashTermineWrapper> zeilen, tblCashTermine termin) => zeilen.Any(z => z.AutoIDCashTermin == termin.AutoIDCashTermin);

        [Fact]
        public void EntriesAreSortedIntoInvoicesRemindersAndCreditNotesAndTheTilesFilterTheOpenAndDueOnes()
        {
            // Due in 14 days, so open but not yet due.
            var offen = Rechnung(100001, 50m);
            // Due ten days ago, so open and overdue.
            var faellig = Rechnung(100002, 60m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-10));
            // Paid: processed, with today as the payment date.
            var bezahlt = Rechnung(100003, 70m, t => { t.isProcessedCashTermine = true; t.bezahltAm = DateTime.Today; });
            // A stage-one reminder with the same invoice number as the overdue entry. It points
            // back to that entry by key as text in UrsprungsIDMahnung.
            var mahnung = Rechnung(100002, 5m, t => { t.Mahnstufe = 1; t.UrsprungsIDMahnung = faellig.AutoIDCashTermin.ToString(); });
            // A credit note: IsGutschrift set, with credit note number 4.
            var gutschrift = Rechnung(100004, 30m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 4; });
            // Voided before the screen loads.
            var entwertet = Rechnung(100005, 40m, t => t.entwertet = true);

            var finanzen = Finanzen();
            try
            {
                var rechnungen = Zeilen(finanzen, "gridOP");
                // With no tile chosen, the invoice list shows open, overdue and paid invoices
                // alike.
                Assert.True(new[] { offen, faellig, bezahlt }.All(t => Zeigt(rechnungen, t)));
                // Reminders, credit notes and voided entries are kept out of the invoice list. The
                // next lines show where the first two go.
                Assert.False(new[] { mahnung, gutschrift, entwertet }.Any(t => Zeigt(rechnungen, t)));
                Assert.True(Zeigt(Zeilen(finanzen, "gridViewMahnungen"), mahnung));
                Assert.True(Zeigt(Zeilen(finanzen, "gridViewGutschriften"), gutschrift));
                // The load in Finanzen leaves out voided entries, so the voided list does not get
                // an entry that was voided before the screen opened.
                Assert.False(Zeigt(Zeilen(finanzen, "gridEntwertet"), entwertet));

                // The open-invoices tile drops the paid invoice and keeps both the entry due in 14
                // days and the one due ten days ago.
                Waehle(finanzen, "tileItemOpenInvoices");
                rechnungen = Zeilen(finanzen, "gridOP");
                Assert.True(Zeigt(rechnungen, offen) && Zeigt(rechnungen, faellig) && !Zeigt(rechnungen, bezahlt));

                // This tile keeps the entry due ten days ago and drops the one due in 14 days, as
                // the next assert checks.
                Waehle(finanzen, "tileItemInvoicesWillBePayedSoon");
                rechnungen = Zeilen(finanzen, "gridOP");
                Assert.True(Zeigt(rechnungen, faellig) && !Zeigt(rechnungen, offen));

                // Showing all invoices brings the paid one back, so the tiles only filter the view
                // and do not drop loaded rows.
                Waehle(finanzen, "tileItemShowAllInvoices");
                Assert.True(Zeigt(Zeilen(finanzen, "gridOP"), bezahlt));
            }
            finally
            {
                // Closed in finally, so a failed assert does not leave the screen or its document
                // editors open for the next test of the collection.
                Schliessen(finanzen);
            }
        }
        [Fact]
        public void ASavedGridLayoutIsStoredCentrallyAndRestoresTheColumnsFromTheLoadMenu()
        {
            var finanzen = Finanzen();
            try
            {
                // A random six-character suffix keeps the layout name unique in the central store
                // across runs, so the single-match assert below holds.
                string name = "Ohne Tarif " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var tarif = Feld<DevExpress.XtraGrid.Columns.GridColumn>(finanzen, "colTarif");
                // Hiding the tariff column is the change the saved layout has to keep.
                tarif.Visible = false;
                // The save dialog is answered with a path in the temp folder. The two asserts that
                // follow check that the layout lands in the central store and not in that file.
                MitDialogen(() => Klick(finanzen, "lblSaveTemplate"), datei: Path.Combine(Path.GetTempPath(), name + ".kogtl"));
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), name + ".kogtl")));
                // Exactly one central entry is expected, stored under the file name with its
                // extension and under that extension.
                Assert.Single(new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Where(c => c.DocName == name + ".kogtl" && c.docExt == ".kogtl"));

                // The column is shown again before loading, so the load has something to undo.
                tarif.Visible = true;
                Klick(finanzen, "lblLoadTemplate");
                var menu = Feld<DevExpress.XtraBars.PopupMenu>(finanzen, "popupMenu1");
                // The load menu lists the saved layouts by caption. Clicking the one just saved
                // hides the tariff column again.
                KlickAuf(menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == name));
                Assert.False(tarif.Visible);
            }
            finally
            {
                Schliessen(finanzen);
            }
        }

        [Fact]
        public void AnInvoiceIsMadeFromTheTemplateForTheWholeInvoiceAndItsItemsPointToIt()
        {
            // The template is stored under the name used for course-booking invoices and typed as
            // an invoice. Its number, name and amount placeholders are filled when the invoice is
            // made.
            Vorlage("RechnungsvorlageKursBuchung", @"Rechnung [Rechnungsnummer] an [Name] \\par Betrag [Betrag] EUR", centralGeneratedDocuments.documentType.Rechnung);
            // Sets the template names of the text editor settings. A later test blanks
            // RechnungsvorlageKursBuchung and restores it with the same call.
            CHelperClasses.setPropsTextEdit();
            var erste = Rechnung(100010, 50m);
            // A second item under the same number and payer, so the invoice covers 50 + 25 = 75.
            var zweite = Rechnung(100010, 25m, t => { t.Besteller = erste.Besteller; t.ReferenzTeilnehmerTarif.RefToTeilnehmer = erste.Besteller; });

            var finanzen = Finanzen();
            try
            {
                // Only the first item is marked. The invoice is still made for every item with its
                // number, as the asserts after closing show.
                Markiere(finanzen, "gridOP", erste);
                // The action shows a single dialog, which is answered No. The document is made and
                // stored all the same.
                Assert.Single(MitDialogen(() => Waehle(finanzen, "navBarItemREHauptFormular"), DialogResult.No));
            }
            finally
            {
                Schliessen(finanzen);
            }

            var rechnung = Gespeichert(erste);
            // The invoiced item is flagged with processedSpecialESR once its document exists.
            Assert.True(rechnung.processedSpecialESR);
            // Both items point to the same document, so one letter stands for the whole invoice.
            Assert.Equal(rechnung.docID, Gespeichert(zweite).docID);
            var dokument = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(rechnung.docID);
            Assert.Equal(centralGeneratedDocuments.documentType.Rechnung, dokument.DocumentType);
            // The letter is linked to the payer of the first item, who is also the payer of the
            // second.
            Assert.Equal(erste.Besteller.TNID, dokument.RefTotblTeilnehmerGD.TNID);
            Assert.Contains("Rechnung 100010 an Kunde 100010", dokument.RtfText);
            // The amount is the sum of both items, 50 + 25 = 75, written with a comma as the
            // decimal separator.
            Assert.Contains("Betrag 75,00 EUR", dokument.RtfText);
        }

        /// <summary>
        /// "Einzelrechnung ohne Buchhaltung" is refused for marked entries of two invoices; the
        /// form picked from several is not kept as the invoice form setting.
        /// </summary>
        [Fact]
        public void ASingleInvoiceRefusedForTwoInvoicesKeepsAllInvoiceForms()
        {
            var erste = Rechnung(100478, 30m);
            var zweite = Rechnung(100479, 20m);
            var globText = globaleWerteTextEditor.Instance();
            // The setting is kept so the finally block can restore it after the test overwrites
            // it.
            var vorher = globText.RechnungsFormularNormal;
            var finanzen = Finanzen();
            try
            {
                // Two form names separated by a semicolon make the action ask which form to use.
                globText.RechnungsFormularNormal = "Formular A;Formular B";
                Markiere(finanzen, "gridOP", erste);
                var view = Feld<GridView>(finanzen, "gridOP");
                // The second invoice is added to the selection, so the marked entries belong to
                // two invoice numbers.
                view.SelectRow(view.LocateByValue("AutoIDCashTermin", zweite.AutoIDCashTermin));
                // The form choice is answered with the first entry. Picking a form must not be
                // stored back into the setting.
                var meldungen = MitDialogen<MITETOR.helperForms.DropDownDecision>(() => Waehle(finanzen, "navBarItemEinzelRechnungIOhneBuchhaltung"), formular =>
                {
                    formular.selectedIndex = 0;
                    KlickAuf(formular.AcceptButton);
                });
                // One message, the refusal, because the marked entries span two invoices.
                Assert.Single(meldungen);
                // The setting still holds both forms, not only the one that was picked.
                Assert.Equal("Formular A;Formular B", globText.RechnungsFormularNormal);
            }
            finally
            {
                Schliessen(finanzen);
                // Restored after the screen is closed, so later tests see the form setting they
                // started with.
                globText.RechnungsFormularNormal = vorher;
            }
        }

        /// <summary>
        /// The mail server named in the settings is this machine, where none answers: the invoice
        /// and its PDF are made and kept, and the user is told that the mail did not go out, also
        /// when the detailed error messages are off.
        /// </summary>
        [Fact]
        public void AnInvoiceSentByMailIsMadeWithItsPdfAndTheUserIsToldWhenTheMailServerDoesNotAnswer()
        {
            // Here the template goes under the name of the normal invoice form rather than the
            // course-booking one.
            Vorlage("RechnungsFormularNormal", "Rechnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.Rechnung);
            CHelperClasses.setPropsTextEdit();
            var rechnung = Rechnung(100020, 80m);
            var zweite = Rechnung(100021, 30m);
            // Each payer gets an e-mail contact at order 1. The refresh of the cached mailing list
            // two lines down makes the screen see them.
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = rechnung.Besteller, methodName = "eMail", itemContent = "erika@kunde.example", Order = 1 }.Save();
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = zweite.Besteller, methodName = "eMail", itemContent = "max@kunde.example", Order = 1 }.Save();
            centralTempDataStore.Instance().loadMails();
            // The mail account points to this machine on port 25, where no server answers, so each
            // send fails after the invoice is made.
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = 25 };
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // PDF attachments are switched on, and detailed error messages are on for the first
            // send.
            einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.jaOption;
            einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = true;

            var finanzen = Finanzen();
            List<string> meldungen, ohneDetails;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemREHauptformularPerEmail"));
                // Detailed errors are switched off before the second send, to show that the
                // failure is still reported without them.
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
                // A second payer is marked so the second send makes a new invoice instead of
                // finding one already made.
                Markiere(finanzen, "gridOP", zweite);
                ohneDetails = MitDialogen(() => Waehle(finanzen, "navBarItemREHauptformularPerEmail"));
            }
            finally
            {
                Schliessen(finanzen);
                // Both switches are set back to their defaults, since the settings object is
                // shared with later tests.
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            // Each send shows exactly one dialog: the message that the mail did not go out, with
            // details or without them.
            Assert.Single(meldungen);
            Assert.Single(ohneDetails);
            var session = start.AusDerDatenbank();
            var dokument = session.GetObjectByKey<centralGeneratedDocuments>(Gespeichert(rechnung).docID);
            Assert.Contains("Rechnung 100020 an Kunde 100020", dokument.RtfText);
            // The PDF is stored in the database as an attachment of the invoice document, linked
            // through isAttachedToDocId. Single also checks that no second PDF was stored for the
            // same document.
            var pdf = new XPQuery<centralGeneratedDocuments>(session).Single(c => c.isAttachedToDocId == dokument.centralStorageID);
            Assert.True(pdf.isAttachment);
            Assert.Equal(".pdf", pdf.docExt);
            // No copy of the PDF is left in the documents folder.
            Assert.False(File.Exists(Path.Combine(streamHelper.AssemblyDirectory, "documents", pdf.DocName)));
        }

        /// <summary>
        /// An invoice to be mailed to an invoice receiver without any address is not made; the
        /// user is told whose address is missing.
        /// </summary>
        [Fact]
        public void AnInvoiceToBeMailedToAReceiverWithoutAddressIsNotMadeAndTheReceiverIsNamed()
        {
            CHelperClasses.setPropsTextEdit();
            var rechnung = Rechnung(100025, 80m);
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // Mails are set to go to the invoice receiver. The payer here has no e-mail contact at
            // all.
            einstellungen.eMailEmpfängerBeiRechnungsversandPerEmail = KursOrganizer.CProperties.rechnungsversandEmpfaenger.rechnungsempfaenger;

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The one message names the payer whose address is missing, Kunde 100025.
                Assert.Contains("Kunde 100025", Assert.Single(MitDialogen(() => Waehle(finanzen, "navBarItemREHauptformularPerEmail"))));
            }
            finally
            {
                Schliessen(finanzen);
                // Set back to the participant as receiver, which the other mail tests start from.
                einstellungen.eMailEmpfängerBeiRechnungsversandPerEmail = KursOrganizer.CProperties.rechnungsversandEmpfaenger.teilnehmer;
            }

            // A docID of 0 means that no document was made for the entry.
            Assert.Equal(0, Gespeichert(rechnung).docID);
        }

        [Fact]
        public void TickingThePaidBoxBooksTheWholeInvoiceAndDropsItsRemindersButNotOnceInAccounting()
        {
            // Two items of invoice 100030, 40 and 20, and a reminder of the first item.
            var erste = Rechnung(100030, 40m);
            var zweite = Rechnung(100030, 20m);
            var mahnung = Rechnung(100030, 5m, t => { t.Mahnstufe = 1; t.UrsprungsIDMahnung = erste.AutoIDCashTermin.ToString(); });
            // An entry already transferred to accounting. Its paid box has to be refused.
            var uebertragen = Rechnung(100031, 10m, t => t.inBuchhaltungUebertragen = true);
            // The company account that the manual booking writes onto the paid entries.
            publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens = "DE02120300000000202051";

            var finanzen = Finanzen();
            List<string> fragen, ablehnung;
            try
            {
                // The grid control that holds the gridOP view. Ticking works on the control and
                // the view locates the row.
                var grid = Feld<GridControl>(finanzen, "genewr");
                var view = Feld<GridView>(finanzen, "gridOP");
                // Ticks the paid box of the first item and answers both questions with Yes.
                fragen = MitDialogen(() => Ankreuzen(grid, view.LocateByValue("AutoIDCashTermin", erste.AutoIDCashTermin), "isProcessedCashTermine"), DialogResult.Yes);
                ablehnung = MitDialogen(() => Ankreuzen(grid, view.LocateByValue("AutoIDCashTermin", uebertragen.AutoIDCashTermin), "isProcessedCashTermine"));
                // After the refusal, the row of the transferred entry still shows the box
                // unticked.
                Assert.False(Zeilen(finanzen, "gridOP").Single(z => z.AutoIDCashTermin == uebertragen.AutoIDCashTermin).isProcessedCashTermine);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Ticking the first box asked two questions. Ticking the transferred entry's box gave
            // one refusal.
            Assert.Equal(2, fragen.Count);
            Assert.Single(ablehnung);
            foreach (var termin in new[] { erste, zweite })
            {
                var bezahlt = Gespeichert(termin);
                // Both items of the invoice, not only the ticked one, are paid today with the
                // manual bank-statement process name and the company account.
                Assert.Equal((true, DateTime.Today, "manuell - Abgleich Kontoauszug", "DE02120300000000202051"), (bezahlt.isProcessedCashTermine, bezahlt.bezahltAm, bezahlt.ProcessIDCashTermine, bezahlt.KontonummerBankabgleich));
            }
            // The reminder is deleted once its invoice is paid, so the key lookup gives null.
            Assert.Null(Gespeichert(mahnung));
            // The transferred entry stays unpaid in the database as well as in the grid.
            Assert.False(Gespeichert(uebertragen).isProcessedCashTermine);
        }

        /// <summary>
        /// The screen opened again from its tile reads its rows anew: the paid box ticked before
        /// is no longer in edit, so the invoice that now stands in its row is not booked.
        /// </summary>
        [Fact]
        public void OpeningTheScreenAgainAfterTickingThePaidBoxBooksNoOtherInvoice()
        {
            // Three entries in a row. The first is deleted from the database while the screen is
            // open, so the rows after it move up by one on the reload.
            var geloescht = Rechnung(100035, 10m);
            var bezahlt = Rechnung(100036, 20m);
            var danach = Rechnung(100037, 30m);

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                var view = Feld<GridView>(finanzen, "gridOP");
                // Ticks the middle entry's paid box, answered Yes. The box stays in edit until the
                // grid posts it.
                MitDialogen(() => Ankreuzen(Feld<GridControl>(finanzen, "genewr"), view.LocateByValue("AutoIDCashTermin", bezahlt.AutoIDCashTermin), "isProcessedCashTermine"), DialogResult.Yes);
                // Meanwhile the entry before it was deleted elsewhere.
                geloescht.Delete();
                // UpdateLexwareschnittstelle reloads the rows; its question is answered Yes. The
                // ticked cell must not be posted into the entry that now stands in that row
                // position.
                meldungen = MitDialogen(finanzen.UpdateLexwareschnittstelle, DialogResult.Yes);
                // The entry that moved into the ticked row is still shown as unpaid.
                Assert.False(Zeilen(finanzen, "gridOP").Single(z => z.AutoIDCashTermin == danach.AutoIDCashTermin).isProcessedCashTermine);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Only the question of the reload itself.
            Assert.Single(meldungen);
            // The entry that was really ticked stays paid.
            Assert.True(Gespeichert(bezahlt).isProcessedCashTermine);
        }

        /// <summary>
        /// Ticking the paid box of a reminder and answering No to the question leaves it unpaid.
        /// </summary>
        [Fact]
        public void AReminderStaysUnpaidWhenTheUserAnswersNoToItsPaidBox()
        {
            // A stage-one reminder of 45 with no invoice to point to. Its paid box is the one
            // ticked.
            var mahnung = Rechnung(100032, 45m, t => t.Mahnstufe = 1);

            var finanzen = Finanzen();
            try
            {
                // Tab page 2 holds the reminder list. It is selected so that its grid is shown
                // before a box in it is ticked.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                var view = Feld<GridView>(finanzen, "gridViewMahnungen");
                // The single question is answered No.
                Assert.Single(MitDialogen(() => Ankreuzen(Feld<GridControl>(finanzen, "gridControlMahnungen"), view.LocateByValue("AutoIDCashTermin", mahnung.AutoIDCashTermin), "isProcessedCashTermine"), DialogResult.No));
                // The row shows the box unticked again, and the stored entry below stays unpaid
                // too.
                Assert.False(Zeilen(finanzen, "gridViewMahnungen").Single(z => z.AutoIDCashTermin == mahnung.AutoIDCashTermin).isProcessedCashTermine);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.False(Gespeichert(mahnung).isProcessedCashTermine);
        }

        /// <summary>
        /// The first reminder of a due invoice is made from the invoice list, the second from the
        /// reminder list (where the first one is shown focused): each is a new entry at its stage,
        /// due today, pointing to the invoice and carrying the fees so far; a second first
        /// reminder is refused.
        /// </summary>
        [Fact]
        public void AFirstAndThenASecondReminderOfADueInvoiceCarryTheirStagesFees()
        {
            // A course fee free of VAT, with the VAT breakdown the booking writes.
            var rechnung = Rechnung(100040, 40.5m, t =>
            {
                // Due 20 days ago, so reminders may be raised for it.
                t.Ausfuehrungstermin = DateTime.Today.AddDays(-20);
                // Net 40.5 with a VAT breakdown of one row at 0 % VAT, as a course fee free of VAT
                // would have.
                t.OriginalNetto = 40.5m;
                t.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(HelperClassStreamHelper.addRowdtUmsatzsteuer(HelperClassStreamHelper.createdtUmsatzsteuer(), 40.5m, 0m));
            });
            var einstellungen = publicProperties.Instance().PropertiesClass;
            (einstellungen.MahngebührStufe1, einstellungen.MahngebührStufe2, einstellungen.MahngebuehrUST, einstellungen.RueckLastschriftgebuehr) = (5m, 10m, 0m, 0m);

            // Fees of 5 for stage one and 10 for stage two were set on the line above, with no VAT
            // on fees and no return-debit fee. Every amount below is therefore a plain sum.
            var finanzen = Finanzen();
            List<string> erste, nochmal, zweite;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The first reminder asks two questions, both answered Yes. The screen then
                // switches to the reminder tab with the new reminder focused, which the next line
                // checks.
                erste = MitDialogen(() => Waehle(finanzen, "navBarItemMahnungEins"), DialogResult.Yes);
                Assert.Equal(2, Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex);
                // The second reminder is raised from the focused first one and shows no dialog
                // here.
                zweite = MitDialogen(() => Waehle(finanzen, "navBarItemMahnung2"), DialogResult.Yes);
                // Back on the invoice list, with the invoice marked again, a second first reminder
                // for the same invoice is asked for.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 0;
                Markiere(finanzen, "gridOP", rechnung);
                // This attempt is refused with one message, as asserted below.
                nochmal = MitDialogen(() => Waehle(finanzen, "navBarItemMahnungEins"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
                (einstellungen.MahngebührStufe1, einstellungen.MahngebührStufe2) = (0m, 0m);
            }

            Assert.Equal(2, erste.Count);
            Assert.Empty(zweite);
            Assert.Single(nochmal);
            // The reminders are found through UrsprungsIDMahnung, which holds the invoice key as
            // text, and are sorted by stage.
            var mahnungen = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Where(c => c.UrsprungsIDMahnung == rechnung.AutoIDCashTermin.ToString()).OrderBy(c => c.Mahnstufe).ToList();
            // Exactly stages 1 and 2. The refused attempt made no third entry.
            Assert.Equal(new[] { 1, 2 }, mahnungen.Select(m => m.Mahnstufe));
            // 45.5 = 40.5 + 5 at stage one, and 55.5 = 40.5 + 5 + 10 at stage two. Each reminder
            // carries all fees so far.
            Assert.Equal(new[] { 45.5m, 55.5m }, mahnungen.Select(m => m.CashBetrag));
            // The fee joins the VAT breakdown kept as text with the invoice's amount.
            var ust = Assert.Single(mahnungen[0].getUmsatzsteuerDetailBetraegeFromString().Rows.Cast<System.Data.DataRow>());
            // The fee is added to the invoice's net in the breakdown row: 40.5 + 5 = 45.5.
            Assert.Equal(45.5m, ust["NettoBetrag"]);
            // Fees in total: 5 at stage one and 5 + 10 = 15 at stage two.
            Assert.Equal(new[] { 5m, 15m }, mahnungen.Select(m => m.MahngebuerGesamt));
            // Both reminders are due today, unpaid, and go to the invoice's payer.
            Assert.All(mahnungen, m => Assert.Equal((DateTime.Today, false, rechnung.Besteller.TNID), (m.Ausfuehrungstermin, m.isProcessedCashTermine, m.Besteller.TNID)));
        }

        /// <summary>
        /// Raising all open entries of a payer to the third reminder gives the focused second
        /// reminder its third one with the fee, and each other open entry a third-level copy.
        /// </summary>
        [Fact]
        public void TheThirdReminderOfAllOpenEntriesOfAPayerIncludesTheFocusedReminder()
        {
            // A stage-two reminder of 45. The contract's participant is taken as the customer for
            // the two further entries.
            var mahnung = Rechnung(100045, 45m, t => t.Mahnstufe = 2);
            var kunde = mahnung.ReferenzTeilnehmerTarif.RefToTeilnehmer;
            // Two open entries of 40 and 20, whose contracts point to the same participant as the
            // reminder.
            Rechnung(100046, 40m, t => t.ReferenzTeilnehmerTarif.RefToTeilnehmer = kunde);
            Rechnung(100047, 20m, t => t.ReferenzTeilnehmerTarif.RefToTeilnehmer = kunde);
            var einstellungen = publicProperties.Instance().PropertiesClass;
            (einstellungen.MahngebührStufe3, einstellungen.MahngebuehrUST) = (10m, 0m);

            // The stage-three fee of 10 with no VAT on it was set on the line above.
            var finanzen = Finanzen();
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                // The reminder is focused in the reminder list, which is the row the raise starts
                // from.
                Markiere(finanzen, "gridViewMahnungen", mahnung);
                // A single question, answered Yes, raises all open entries of that participant.
                Assert.Single(MitDialogen(() => Waehle(finanzen, "navBarItemMahnstufe3"), DialogResult.Yes));
            }
            finally
            {
                Schliessen(finanzen);
                // Stage-three fee set back to 0.
                einstellungen.MahngebührStufe3 = 0m;
            }

            // All stage-three entries whose contract points to the participant.
            var dritte = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Where(c => c.Mahnstufe == 3 && c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == kunde.TNID).Select(c => c.CashBetrag).ToList();
            // In order: 20 and 40 are the other entries raised without a fee, and 55 = 45 + 10 is
            // the focused reminder at its third stage.
            Assert.Equal(new[] { 20m, 40m, 55m }, dritte.OrderBy(b => b));
        }

        /// <summary>
        /// The accounting interface data of an invoice entry are revised from the invoice list's
        /// menu: the transfer flag is taken back and the document date moved, on the entry and
        /// on its document.
        /// </summary>
        [Fact]
        public void TheAccountingInterfaceDialogTakesBackTheTransferAndMovesTheDocumentDate()
        {
            // A document dated three days ago, standing for the invoice's letter.
            var dokument = new centralGeneratedDocuments(XpoDefault.Session) { DocName = "Rechnung 100050", DocumentType = centralGeneratedDocuments.documentType.Rechnung, docDate = DateTime.Today.AddDays(-3) };
            dokument.Save();
            // The entry points to that document, is invoiced and already transferred to
            // accounting. Its document date is three days ago as well.
            var rechnung = Rechnung(100050, 30m, t =>
            {
                t.docID = dokument.centralStorageID;
                t.docErstelltAm = DateTime.Today.AddDays(-3);
                t.processedSpecialESR = true;
                t.inBuchhaltungUebertragen = true;
            });

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The menu item opens the accounting interface dialog. Its handler edits the
                // fields and confirms.
                meldungen = MitDialogen<MITETOR.helperForms.AccountingInterfaceEdit>(() => Menue(finanzen, "übertragungBuchhaltungsschnittstelleToolStripMenuItem"), dialog =>
                {
                    // The dialog opens with the transfer flag shown as ticked, as stored on the
                    // entry.
                    Assert.True(Feld<DevExpress.XtraEditors.CheckEdit>(dialog, "chkInBuchhaltung").Checked);
                    Feld<DevExpress.XtraEditors.CheckEdit>(dialog, "chkInBuchhaltung").Checked = false;
                    // The document date is moved to yesterday.
                    Feld<DevExpress.XtraEditors.DateEdit>(dialog, "dtDocDate").DateTime = DateTime.Today.AddDays(-1);
                    Klick(dialog, "simpleButtonOK");
                });
                // The grid row shows the transfer taken back right after the dialog.
                Assert.False(Zeilen(finanzen, "gridOP").Single(z => z.AutoIDCashTermin == rechnung.AutoIDCashTermin).inBuchhaltungUebertragen);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // The dialog itself is the only form shown. No further message follows.
            Assert.Empty(meldungen);
            var gespeichert = Gespeichert(rechnung);
            // The flag is cleared, the invoiced flag and document link are kept, and the entry's
            // date is yesterday.
            Assert.Equal((false, true, dokument.centralStorageID, DateTime.Today.AddDays(-1)), (gespeichert.inBuchhaltungUebertragen, gespeichert.processedSpecialESR, gespeichert.docID, gespeichert.dokErstelltAm));
            // The document's own date moves to yesterday as well.
            Assert.Equal(DateTime.Today.AddDays(-1), start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(dokument.centralStorageID).docDate);
        }

        /// <summary>A reminder is deleted from the reminder list; on request its invoice is marked paid today.</summary>
        [Fact]
        public void DeletingAReminderCanMarkItsInvoicePaid()
        {
            // An invoice due 20 days ago.
            var rechnung = Rechnung(100060, 40m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-20));
            // A stage-one reminder of 45 for the same payer, pointing to the invoice by key.
            var mahnung = Rechnung(100060, 45m, t => { t.Besteller = rechnung.Besteller; t.Mahnstufe = 1; t.UrsprungsIDMahnung = rechnung.AutoIDCashTermin.ToString(); });

            var finanzen = Finanzen();
            List<string> fragen;
            try
            {
                // The reminder list on tab page 2 is shown before its row is marked.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                Markiere(finanzen, "gridViewMahnungen", mahnung);
                // Both questions are answered Yes: deleting the reminder, then marking its invoice
                // paid.
                fragen = MitDialogen(() => Waehle(finanzen, "navBarItemDeleteMahnung"), DialogResult.Yes);
                // The deleted reminder leaves the grid at once.
                Assert.False(Zeigt(Zeilen(finanzen, "gridViewMahnungen"), mahnung));
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Two questions were asked, the second being the one that leads to the invoice being
            // paid.
            Assert.Equal(2, fragen.Count);
            Assert.Null(Gespeichert(mahnung));
            var bezahlt = Gespeichert(rechnung);
            // The invoice is paid today.
            Assert.Equal((true, DateTime.Today), (bezahlt.isProcessedCashTermine, bezahlt.bezahltAm));
        }

        /// <summary>
        /// A part payment typed in for a bank-paid invoice is booked to the company account on
        /// the invoice and its reminder; one that would pay more than the rest is refused.
        /// </summary>
        [Fact]
        public void APartPaymentIsBookedOnTheInvoiceAndItsReminderButNoOverpayment()
        {
            // An invoice of 50 with a reminder of 55 for the same payer.
            var rechnung = Rechnung(100070, 50m);
            var mahnung = Rechnung(100070, 55m, t => { t.Besteller = rechnung.Besteller; t.Mahnstufe = 1; t.UrsprungsIDMahnung = rechnung.AutoIDCashTermin.ToString(); });
            // The company account that part payments are booked to.
            publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens = "DE02120300000000202051";
            // Types an amount into the dialog's single number field and accepts it.
            Action<decimal, MITETOR.helperForms.frmBetragseingabe> betrag = (wert, dialog) =>
            {
                Alle(dialog).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = wert;
                KlickAuf(dialog.AcceptButton);
            };

            var finanzen = Finanzen();
            List<string> erste, zuviel;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // 20 of 50 is booked after one question answered Yes, leaving 30 open.
                erste = MitDialogen<MITETOR.helperForms.frmBetragseingabe>(() => Waehle(finanzen, "navBarItemTeilbetragBuchen"), d => betrag(20m, d), DialogResult.Yes);
                Markiere(finanzen, "gridOP", rechnung);
                // 40 is more than the remaining 30, so it is refused. This run shows two dialogs.
                zuviel = MitDialogen<MITETOR.helperForms.frmBetragseingabe>(() => Waehle(finanzen, "navBarItemTeilbetragBuchen"), d => betrag(40m, d), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(erste);
            Assert.Equal(2, zuviel.Count);
            var gebucht = Gespeichert(rechnung);
            // Exactly one payment is stored, the 20. The refused 40 left no record.
            var zahlung = Assert.Single(gebucht.getPaymentAmountStatusList(gebucht.paymentAmountStatus).Data);
            // Booked to the company account, with the invoice still unpaid because 30 remains.
            Assert.Equal((20m, "DE02120300000000202051", false), (zahlung.payedAmount, zahlung.usedAccount, gebucht.isProcessedCashTermine));
            // The process name records a manual part payment from the bank statement.
            Assert.Equal("manuell - Teilzahlung Kontoauszug", gebucht.ProcessIDCashTermine);
            // The reminder carries the same payment list text as its invoice.
            Assert.Equal(gebucht.paymentAmountStatus, Gespeichert(mahnung).paymentAmountStatus);
        }

        /// <summary>
        /// The marked invoices are exported to an Excel booking batch under documents and get the
        /// next batch number; a marked one already transferred with a batch stays out of it.
        /// </summary>
        [Fact]
        public void MarkedInvoicesAreExportedAsABookingBatchAndStampedButNotTwice()
        {
            // A new invoice, and one already transferred in batch 7.
            var neu = Rechnung(100080, 35m);
            var alt = Rechnung(100081, 25m, t => { t.inBuchhaltungUebertragen = true; t.BuchhaltungsstapelNummer = 7; });
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            // Files that existed before are remembered, so only the file this export writes is
            // picked up below.
            var vorher = Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx");

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                var view = Feld<GridView>(finanzen, "gridOP");
                // Both entries are marked. The one already in batch 7 has to stay out of the new
                // batch.
                view.ClearSelection();
                view.SelectRow(view.LocateByValue("AutoIDCashTermin", neu.AutoIDCashTermin));
                view.SelectRow(view.LocateByValue("AutoIDCashTermin", alt.AutoIDCashTermin));
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemExportToExcelMarked"));
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Exactly one new batch file appeared under documents.
            string datei = Assert.Single(Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx").Except(vorher));
            try
            {
                // The one message names the file written.
                Assert.Contains(Path.GetFileName(datei), Assert.Single(meldungen));
                using (var mappe = new ClosedXML.Excel.XLWorkbook(datei))
                {
                    // The first used row is the header. The one data row that remains belongs to
                    // the new invoice, Kunde 100080.
                    var zeilen = mappe.Worksheet(1).RowsUsed().Skip(1).ToList();
                    Assert.Contains("Kunde 100080", Assert.Single(zeilen).Cells().Select(z => z.GetString()));
                }
            }
            finally
            {
                // The file is deleted in finally, so a failed check does not leave it for the next
                // test's before-and-after comparison.
                File.Delete(datei);
            }
            var gestempelt = Gespeichert(neu);
            Assert.True(gestempelt.inBuchhaltungUebertragen);
            // The new invoice is stamped as transferred, with a batch number above 0 that is not
            // 7.
            Assert.True(gestempelt.BuchhaltungsstapelNummer > 0 && gestempelt.BuchhaltungsstapelNummer != 7);
            // The entry left out keeps batch 7.
            Assert.Equal(7, Gespeichert(alt).BuchhaltungsstapelNummer);
        }

        /// <summary>
        /// A marked invoice given a batch elsewhere after the list was loaded keeps that batch and
        /// stays out of the exported one.
        /// </summary>
        [Fact]
        public void AnInvoiceBatchedElsewhereAfterTheListWasLoadedKeepsItsBatchAndIsNotExported()
        {
            var neu = Rechnung(100082, 35m);
            var anderswo = Rechnung(100083, 25m);
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            var vorher = Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx");

            var finanzen = Finanzen();
            try
            {
                // The entry is changed through the fixture's session, as another user would change
                // it, after the screen has loaded its rows.
                var dort = start.AusDerDatenbank().GetObjectByKey<tblCashTermine>(anderswo.AutoIDCashTermin);
                (dort.inBuchhaltungUebertragen, dort.BuchhaltungsstapelNummer) = (true, 9);
                // Saved only now, so the screen's rows still show the entry as not transferred
                // when it is marked.
                dort.Save();
                Markiere(finanzen, "gridOP", neu);
                // The second entry is added to the selection next to the new one.
                Feld<GridView>(finanzen, "gridOP").SelectRow(Feld<GridView>(finanzen, "gridOP").LocateByValue("AutoIDCashTermin", anderswo.AutoIDCashTermin));
                MitDialogen(() => Waehle(finanzen, "navBarItemExportToExcelMarked"));
            }
            finally
            {
                Schliessen(finanzen);
            }

            string datei = Assert.Single(Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx").Except(vorher));
            using (var mappe = new ClosedXML.Excel.XLWorkbook(datei))
                Assert.Contains("Kunde 100082", Assert.Single(mappe.Worksheet(1).RowsUsed().Skip(1)).Cells().Select(z => z.GetString()));
            File.Delete(datei);
            // The entry batched elsewhere keeps batch 9.
            Assert.Equal(9, Gespeichert(anderswo).BuchhaltungsstapelNummer);
        }

        /// <summary>
        /// Exporting a booking batch again writes only that batch's entries, also when other
        /// entries were marked before.
        /// </summary>
        [Fact]
        public void ABatchExportedAgainHoldsOnlyItsOwnEntries()
        {
            // An entry already transferred in batch 486.
            var imStapel = Rechnung(100486, 35m, t => { t.inBuchhaltungUebertragen = true; t.BuchhaltungsstapelNummer = 486; });
            var markiert = Rechnung(100487, 25m);
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            var vorher = Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx");

            var finanzen = Finanzen();
            try
            {
                // A different entry is marked, which must not find its way into the re-export.
                Markiere(finanzen, "gridOP", markiert);
                MitDialogen<MITETOR.helperForms.DropDownDecision>(() => Waehle(finanzen, "navBarItemExcelReExport"), stapel =>
                {
                    // The batch to export again is chosen as text in the dialog's combo box.
                    Feld<DevExpress.XtraEditors.ComboBoxEdit>(stapel, "combo").SelectedItem = "486";
                    KlickAuf(stapel.AcceptButton);
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            string datei = Assert.Single(Directory.GetFiles(ordner, "EXTF_Buchungsstapel*.xlsx").Except(vorher));
            try
            {
                using (var mappe = new ClosedXML.Excel.XLWorkbook(datei))
                    Assert.Contains("Kunde 100486", Assert.Single(mappe.Worksheet(1).RowsUsed().Skip(1)).Cells().Select(z => z.GetString()));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        /// <summary>
        /// Cancelling an unpaid invoice of a course booking without a document ("Rechnungs- und
        /// Produktstorno"): a credit note of the same amount is written against it and, as no
        /// document was made of either, both are voided; the contract ends with a note in its history and the course dates not yet
        /// attended are taken off the participant; attended ones stay. An invoice paid today is
        /// paid back through a payout credit note.
        /// </summary>
        [Fact]
        public void CancellingAnUnpaidCourseInvoiceWritesACreditNoteEndsTheContractAndFreesTheOpenDates()
        {
            Session session = XpoDefault.Session;
            // A course with its own Guid. The contract and the course dates point to it.
            var kurs = new tblKursTimelineMainEntry(session) { Kursnummer = "ST-1", Kursname = "Storno-Kurs", GuidKursID = Guid.NewGuid() };
            kurs.Save();
            // The invoice's contract belongs to that course.
            var rechnung = Rechnung(100090, 40m, t => t.ReferenzTeilnehmerTarif.GuidIDFromCourse = kurs);
            var kunde = rechnung.Besteller;
            // One date the customer attended and one still to come, both for this course.
            var besucht = new tblNMKurseTeilnehmer(session) { GuidIDKurs = kurs.GuidKursID, RefIDtblTeilnehmer = kunde, Anwesend = true };
            var offen = new tblNMKurseTeilnehmer(session) { GuidIDKurs = kurs.GuidKursID, RefIDtblTeilnehmer = kunde };
            besucht.Save();
            offen.Save();
            // A second invoice, paid today, for the payout case.
            var heuteBezahlt = Rechnung(100091, 25m, t => (t.isProcessedCashTermine, t.bezahltAm) = (true, DateTime.Today));

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // Every question is answered Yes. This run shows three dialogs, as asserted below.
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemStornoPlusProdukt"), DialogResult.Yes);
                var entwertet = Zeilen(finanzen, "gridEntwertet");
                // Both the invoice and the credit note written against it, found through
                // UrsprungsrechungsID, now show in the voided list.
                Assert.True(Zeigt(entwertet, rechnung) && Zeigt(entwertet, new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Single(c => c.UrsprungsrechungsID == rechnung.AutoIDCashTermin)));
                Markiere(finanzen, "gridOP", heuteBezahlt);
                // Cancelling the invoice paid today takes the payout path.
                MitDialogen(() => Waehle(finanzen, "navBarItemStornoPlusProdukt"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Equal(3, meldungen.Count);
            var db = start.AusDerDatenbank();
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.UrsprungsrechungsID == rechnung.AutoIDCashTermin);
            // The credit note has the invoice's 40, invoice number -1, is voided and goes to the
            // same payer.
            Assert.Equal((true, 40m, -1, true, kunde.TNID), (gutschrift.IsGutschrift, gutschrift.CashBetrag, gutschrift.GroupForSummaryInt, gutschrift.entwertet, gutschrift.Besteller.TNID));
            // A credit note number above 0 was drawn.
            Assert.True(gutschrift.GroupForGutschrift > 0);
            Assert.True(Gespeichert(rechnung).entwertet);
            var vertrag = db.GetObjectByKey<tblTarifeTeilnehmer>(rechnung.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife);
            // The contract has ended.
            Assert.True(vertrag.Expired);
            // Its history holds one entry, which is marked as a cancellation.
            Assert.True(Assert.Single(vertrag.getContractHistory(vertrag.ContractHistory).Data).isKuendigung);
            // The attended date stays.
            Assert.NotNull(db.GetObjectByKey<tblNMKurseTeilnehmer>(besucht.AutoIDNMKursTeilnehmer));
            // The date not yet attended is deleted.
            Assert.Null(db.GetObjectByKey<tblNMKurseTeilnehmer>(offen.AutoIDNMKursTeilnehmer));
            var rueckzahlung = new XPQuery<tblCashTermine>(db).Single(c => c.UrsprungsrechungsID == heuteBezahlt.AutoIDCashTermin);
            // The invoice paid today is answered by a payout credit note of its 25.
            Assert.Equal((true, true, 25m), (rueckzahlung.IsGutschrift, rueckzahlung.Auszahlung, rueckzahlung.CashBetrag));
            Assert.True(Gespeichert(heuteBezahlt).entwertet);
        }

        /// <summary>
        /// An invoice paid by bank transfer is cancelled completely through the cancellation menu
        /// ("Rechnungsstorno"): the money is paid back through a payout credit note that shows
        /// once in the credit note list, with the SEPA reference of its contract and credit note
        /// number, and the invoice is voided.
        /// </summary>
        [Fact]
        public void CancellingAPaidInvoiceCompletelyWritesAPayoutCreditNote()
        {
            // Paid two days ago, so not the paid-today case.
            var rechnung = Rechnung(100100, 60m, t => { t.isProcessedCashTermine = true; t.bezahltAm = DateTime.Today.AddDays(-2); });

            var finanzen = Finanzen();
            List<string> fragen;
            List<cashTermineWrapper> gutschriften;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The cancellation menu offers several buttons. The complete cancellation is
                // picked by its caption, and the questions after it are answered Yes.
                fragen = MitDialogen<MITETOR.helperForms.StornoProviderMenu>(() => Waehle(finanzen, "navBarItemStorno"),
                    menue => KlickAuf(Alle(menue).OfType<Button>().Single(b => b.Text == "Rechnung komplett stornieren")), DialogResult.Yes);
                // The credit notes shown for this invoice are read before the screen closes.
                gutschriften = Zeilen(finanzen, "gridViewGutschriften").Where(z => z.Datensatz.UrsprungsrechungsID == rechnung.AutoIDCashTermin).ToList();
                // The voided invoice leaves the invoice list.
                Assert.False(Zeigt(Zeilen(finanzen, "gridOP"), rechnung));
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Two questions were asked after the menu.
            Assert.Equal(2, fragen.Count);
            // Exactly one such credit note is shown, which is the check of it showing once.
            var gutschrift = start.AusDerDatenbank().GetObjectByKey<tblCashTermine>(Assert.Single(gutschriften).AutoIDCashTermin);
            // A payout credit note of 60, still open, with invoice number -1.
            Assert.Equal((true, true, false, 60m, -1), (gutschrift.IsGutschrift, gutschrift.Auszahlung, gutschrift.isProcessedCashTermine, gutschrift.CashBetrag, gutschrift.GroupForSummaryInt));
            // The SEPA reference is the contract key, then -GU, then the credit note number.
            // Contract 17 with credit note 5 would give 17-GU5.
            Assert.Equal(rechnung.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + gutschrift.GroupForGutschrift, gutschrift.SEPAUsedEndToEndReference);
            // The invoice itself is voided.
            Assert.True(Gespeichert(rechnung).entwertet);
        }

        /// <summary>
        /// The VAT rate of the marked invoices is changed from their menu, keeping the gross
        /// amount: the net amount and the VAT breakdown are worked out at the new rate.
        /// </summary>
        [Fact]
        public void ChangingTheVatRateOfAMarkedInvoiceKeepsTheGrossAndRecalculatesTheNet()
        {
            // A course booking: the price text the booking writes starts with the gross base price.
            var rechnung = Rechnung(100110, 119m, t =>
            {
                // The price is taken as defined by the course.
                t.ReferenzTeilnehmerTarif.RefIDToTarif.AsDefinedByCourse = true;
                // The price text starts with the gross base price, 119, formatted as the booking
                // formats it.
                t.AnzeigeString = K3Daten.BookingMethods.getFormattedPreisLabel("Grundpreis", K3Daten.BookingMethods.getCurVal(119m), "+") + "\r\n";
                // 19 % VAT on a net of 100 gives 119 gross, with a breakdown of one row.
                t.UmsatzSteuerHauptbetrag = 19m;
                t.OriginalNetto = 100m;
                t.UmsatzsteuerWertWaehrung = 19m;
                t.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(HelperClassStreamHelper.addRowdtUmsatzsteuer(HelperClassStreamHelper.createdtUmsatzsteuer(), 100m, 19m));
            });

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                meldungen = MitDialogen<MITETOR.helperForms.VatChangerUI>(() => Menue(finanzen, "vATChangerToolStripMenuItem"), dialog =>
                {
                    var saetze = Alle(dialog).OfType<DevExpress.XtraEditors.SpinEdit>().ToList();
                    // The first field is the old rate, 19, and the second the new rate, 7.
                    saetze[0].Value = 19m;
                    saetze[1].Value = 7m;
                    // Keeping the gross means the net is worked out backwards from 119.
                    dialog.chkKeepBrutto.Checked = true;
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // One question, answered Yes.
            Assert.Single(meldungen);
            var geaendert = Gespeichert(rechnung);
            // Gross stays 119, and the rate becomes 7. The net is 119 / 1.07 = 111.214..., rounded
            // to 111.21.
            Assert.Equal((119m, 7m, 111.21m), (geaendert.CashBetrag, geaendert.UmsatzSteuerHauptbetrag, geaendert.OriginalNetto));
            var zeile = Assert.Single(geaendert.getUmsatzsteuerDetailBetraegeFromString().Rows.Cast<System.Data.DataRow>());
            // Values are read through Convert.ToDecimal because the breakdown table gives them
            // back as objects.
            decimal Wert(string spalte) => Convert.ToDecimal(zeile[spalte]);
            // The VAT amount is 119 - 111.21 = 7.79, so net and VAT still add up to the kept
            // gross.
            Assert.Equal((7m, 111.21m, 7.79m, 119m), (Wert("UST"), Wert("NettoBetrag"), Wert("USTBetrag"), Wert("BruttoBetrag")));
        }

        /// <summary>
        /// A credit note is deleted from the credit note list's menu after asking; a user whose
        /// rights hold back the deletion of credit notes is refused.
        /// </summary>
        [Fact]
        public void ACreditNoteIsDeletedFromItsMenuButNotByAUserWithoutTheRight()
        {
            // A credit note with number 120 and invoice number -1.
            var gutschrift = Rechnung(100120, 30m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 120; t.GroupForSummaryInt = -1; });

            List<string> abgelehnt, geloescht;
            // The deletion right is set to aberNichtPrinzipiellVerboten, which holds deletion of
            // credit notes back for this user.
            var finanzen = Finanzen(r => r.erlaubeGutschriftenLoeschung = KursOrganizer.UserProperties.RechteInvers.aberNichtPrinzipiellVerboten);
            try
            {
                Markiere(finanzen, "gridViewGutschriften", gutschrift);
                // Asked through the context menu, with Yes as the answer to any question. One
                // message, the refusal, is shown.
                abgelehnt = MitDialogen(() => Menue(finanzen, "löschenToolStripMenuItem"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }
            Assert.Single(abgelehnt);
            // The credit note is still stored.
            Assert.NotNull(Gespeichert(gutschrift));

            // Reopened with the default rights for the second attempt.
            finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridViewGutschriften", gutschrift);
                // This time the deletion goes through after one question answered Yes.
                geloescht = MitDialogen(() => Menue(finanzen, "löschenToolStripMenuItem"), DialogResult.Yes);
                // The deleted credit note leaves the list at once, and the database lookup below
                // gives null.
                Assert.False(Zeigt(Zeilen(finanzen, "gridViewGutschriften"), gutschrift));
            }
            finally
            {
                Schliessen(finanzen);
            }
            Assert.Single(geloescht);
            Assert.Null(Gespeichert(gutschrift));
        }

        /// <summary>
        /// The SEPA pre-check looks at the open direct debits: one with a wrong IBAN and no mandate
        /// date is reported (shown, written to documents\sepaPreCheck*.txt) and the list is
        /// filtered to it; a complete one is not.
        /// </summary>
        [Fact]
        public void TheSepaPreCheckReportsAndFiltersTheDirectDebitsWithFaultyData()
        {
            // A client payment method "Lastschrift" that is SEPA-based with one payment. It is
            // only active within MitZahlverfahren below.
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Lastschrift", isSEPABased = true, anzahlZahlungen = 1 });
            // Fills a complete direct debit: method, customer bank data, a payment day five days
            // ahead, a mandate reference built from the invoice number, and a confirmed mandate
            // date.
            Action<tblCashTermine> lastschrift = t =>
            {
                t.Zahlart = "Lastschrift";
                t.IBANKunde = "DE89370400440532013000";
                t.BICKunde = "COBADEFFXXX";
                t.calculatedPaymentDay = DateTime.Today.AddDays(5);
                t.ReferenzTeilnehmerTarif.SEPAMandatsReference = "MANDAT-" + t.GroupForSummaryInt;
                t.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate = new DateTime(2024, 3, 1);
            };
            var richtig = Rechnung(100130, 45m, lastschrift);
            // Like the complete one, but with the last IBAN digit changed and the mandate date set
            // to DateTime.MinValue, so it has no date.
            var falsch = Rechnung(100131, 45m, t => { lastschrift(t); t.IBANKunde = "DE89370400440532013001"; t.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate = DateTime.MinValue; });
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            // Reports that existed before are remembered, so only the new one is read.
            var vorher = Directory.GetFiles(ordner, "sepaPreCheck*.txt");

            List<string> meldungen = null;
            List<cashTermineWrapper> gefiltert = null;
            // The screen is opened, used and closed inside the call, while the payment method list
            // is in place.
            ModuleTests.MitZahlverfahren(zahlverfahren, () =>
            {
                var finanzen = Finanzen();
                try
                {
                    meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemSEPAPreCheck"));
                    gefiltert = Zeilen(finanzen, "gridOP");
                }
                finally
                {
                    Schliessen(finanzen);
                }
            });

            // The new report is read, then deleted on the next line.
            string bericht = File.ReadAllText(Assert.Single(Directory.GetFiles(ordner, "sepaPreCheck*.txt").Except(vorher)));
            File.Delete(Directory.GetFiles(ordner, "sepaPreCheck*.txt").Except(vorher).Single());
            Assert.Contains("100131", bericht);
            // The report names the missing mandate date.
            Assert.Contains("Mandatsdatum", bericht);
            // The complete direct debit does not appear in the report.
            Assert.DoesNotContain("100130", bericht);
            Assert.Contains(meldungen, m => m.Contains("100131"));
            // After the check the invoice list shows the faulty entry and not the complete one.
            Assert.True(Zeigt(gefiltert, falsch) && !Zeigt(gefiltert, richtig));
        }

        /// <summary>
        /// A receipt is printed for a marked invoice paid in full: the payment method the user
        /// picks is noted with its account, the invoice is paid today and the receipt is made
        /// from its template and kept for the invoice and its other item before it goes to the
        /// printer, whose pages hold all its lines, also those at the page break.
        /// </summary>
        [Fact]
        public void AReceiptForAFullPaymentBooksThePaymentMethodAndKeepsTheReceipt()
        {
            // 90 extra lines make the receipt run over a page break. The printout below is checked
            // line by line.
            Vorlage("QuittungFormularNormal", @"Quittung [Rechnungsnummer] \\par erhalten von [Name]" + string.Concat(Enumerable.Range(1, 90).Select(i => @" \par Zeile " + i)), centralGeneratedDocuments.documentType.DRUCKSACHEN_ANDERE);
            CHelperClasses.setPropsTextEdit();
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // Receipt printing is switched on for this test.
            einstellungen.nutzeQuittungsdruckFunktionalitaet = true;
            // A single payment method of the user's own with its account. Picking index 0 in the
            // choice picks it.
            einstellungen.EigeneZahlartenDefinierenFuerDieDokumentationDesZahlungseingangs = new List<KursOrganizer.IndiviualPaymentMethodsClassMapper>
            {
                new KursOrganizer.IndiviualPaymentMethodsClassMapper { PaymentMethod = "EC-Karte", BankIBAN = "DE02120300000000202051" },
            };
            var rechnung = Rechnung(100140, 50m);
            // A second item of the same invoice, payer and contract, which has to share the
            // receipt.
            var rate = Rechnung(100140, 20m, t => { t.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif = rechnung.ReferenzTeilnehmerTarif; });

            var finanzen = Finanzen();
            // One second back, so the printout lookup catches output made from here on.
            DateTime seit = DateTime.Now.AddSeconds(-1);
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The receipt goes straight to the default printer (the PDF printer that .ci/run adds).
                MitDialogen<K3Daten.helperForms.DropDownDecision>(() => Waehle(finanzen, "navBarItemQuittungen"), auswahl =>
                {
                    // The first and only payment method is picked, and the question after it is
                    // answered Yes.
                    auswahl.selectedIndex = 0;
                    KlickAuf(auswahl.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                // A wait form still shown is closed before its host form is disposed.
                var warten = Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(finanzen, "splashScreenManager1");
                if (warten.IsSplashFormVisible) warten.CloseWaitForm();
                Schliessen(finanzen);
                // The payment methods are cleared and receipt printing is switched off, so later
                // tests start without them.
                einstellungen.EigeneZahlartenDefinierenFuerDieDokumentationDesZahlungseingangs.Clear();
                einstellungen.nutzeQuittungsdruckFunktionalitaet = false;
            }

            var bezahlt = Gespeichert(rechnung);
            // Paid today, compared by date only, with the picked method and its account.
            Assert.Equal((true, DateTime.Today, "EC-Karte", "DE02120300000000202051"), (bezahlt.isProcessedCashTermine, bezahlt.bezahltAm.Date, bezahlt.PaymentMethodChoosenByUser, bezahlt.KontonummerBankabgleich));
            var quittung = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(bezahlt.receiptDocID);
            // The entry is flagged as having a receipt.
            Assert.True(bezahlt.isReceiptCreated);
            // The second item points to the same receipt, with the same date.
            Assert.Equal((bezahlt.receiptDocID, bezahlt.lastCreatedReceiptDate), (Gespeichert(rate).receiptDocID, Gespeichert(rate).lastCreatedReceiptDate));
            Assert.Contains("Quittung 100140", quittung.RtfText);
            Assert.Contains("erhalten von Kunde 100140", quittung.RtfText);
            // Gedruckt is given the start time and the last line to look for in the printout.
            string gedruckt = Gedruckt(seit, "Zeile 90");
            Assert.Contains("Quittung 100140", gedruckt);
            Assert.All(Enumerable.Range(1, 90), i => Assert.Contains("Zeile " + i + "\n", gedruckt));
        }

        /// <summary>
        /// Part of an invoice is credited through the cancellation menu ("Rechnung teilen und
        /// Gutschrift erstellen"): the amount typed in becomes a credit note of its own against
        /// the invoice, worked out and saved in the copy panel of the split dialog; the invoice
        /// stays as it is.
        /// </summary>
        [Fact]
        public void PartOfAnInvoiceIsCreditedThroughTheSplitDialog()
        {
            // The price text holds the gross base price of 100.
            var rechnung = Rechnung(100150, 100m, t => t.AnzeigeString = K3Daten.BookingMethods.getFormattedPreisLabel("Grundpreis", K3Daten.BookingMethods.getCurVal(100m), "+") + Environment.NewLine);

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The handler is called with each dialog the action opens. It returns true for the
                // ones it answers and false for any other.
                MitDialogen(() => Waehle(finanzen, "navBarItemStorno"), dialog =>
                {
                    // Three dialogs come in turn: the cancellation menu, the amount, and the split
                    // dialog.
                    switch (dialog)
                    {
                        case MITETOR.helperForms.StornoProviderMenu menue:
                            KlickAuf(Alle(menue).OfType<Button>().Single(b => b.Text == "Rechnung teilen und Gutschrift erstellen"));
                            return true;
                        case MITETOR.helperForms.frmBetragseingabe betrag:
                            // 20 of the 100 are to be credited.
                            Alle(betrag).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = 20m;
                            KlickAuf(betrag.AcceptButton);
                            return true;
                        case MITETOR.helperForms.Rechungssplitt teilen:
                            // Worked from the dialog's own loop, so what it shows is answered too.
                            teilen.BeginInvoke(new Action(() =>
                            {
                                var kopie = Feld<MITETOR.helperForms.ucZahlungBearbeiten>(teilen, "ucZahlungBearbeitenKopie");
                                // The credit note goes to the payer, picked from the suggested recipients.
                                Feld<DevExpress.XtraEditors.LookUpEdit>(kopie, "leAdress").EditValue = rechnung.Besteller.TNID;
                                // The copy panel is computed first. The save link must be enabled
                                // after that, as the assert checks.
                                Klick(kopie, "lblNeuCalc");
                                Assert.True(Feld<Control>(kopie, "lblSaveCalc").Enabled);
                                Klick(kopie, "lblSaveCalc");
                                // Closing the split dialog ends the action. The credit note was
                                // already saved by the save link.
                                teilen.Close();
                            }));
                            return true;
                    }
                    return false;
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            var gutschrift = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Single(c => c.UrsprungsrechungsID == rechnung.AutoIDCashTermin);
            // A credit note of 20 with invoice number -1, pointing back to the invoice through
            // GutschriftsVorgaenger and going to the payer.
            Assert.Equal((true, 20m, -1, rechnung.AutoIDCashTermin, rechnung.Besteller.TNID), (gutschrift.IsGutschrift, gutschrift.CashBetrag, gutschrift.GroupForSummaryInt, gutschrift.GutschriftsVorgaenger, gutschrift.Besteller.TNID));
            // A credit note number above 0 was drawn.
            Assert.True(gutschrift.GroupForGutschrift > 0);
            var bleibt = Gespeichert(rechnung);
            // The invoice keeps its 100 and is not voided.
            Assert.Equal((100m, false), (bleibt.CashBetrag, bleibt.entwertet));
        }

        /// <summary>
        /// An invoice is split ("navBarItemRESplit"): the amount typed in goes to a new invoice and
        /// the original invoice keeps only the rest, so the total is billed once.
        /// </summary>
        [Fact]
        public void SplittingAnInvoiceMovesTheSplitAmountOffTheOriginal()
        {
            // An invoice of 100 with its gross base price in the price text.
            var rechnung = Rechnung(100151, 100m, t => t.AnzeigeString = K3Daten.BookingMethods.getFormattedPreisLabel("Grundpreis", K3Daten.BookingMethods.getCurVal(100m), "+") + Environment.NewLine);
            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen(() => Waehle(finanzen, "navBarItemRESplit"), dialog =>
                {
                    // The amount dialog gets 20 as the amount to split off.
                    if (dialog is MITETOR.helperForms.frmBetragseingabe betrag)
                    {
                        Alle(betrag).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = 20m;
                        KlickAuf(betrag.AcceptButton);
                        return true;
                    }
                    // Any form other than the split dialog is left to MitDialogen.
                    if (!(dialog is MITETOR.helperForms.Rechungssplitt teilen)) return false;
                    teilen.BeginInvoke(new Action(() =>
                    {
                        // Both panels, the original and the copy, get the payer and are computed
                        // and saved in that order, the original first.
                        foreach (string seite in new[] { "ucZahlungBearbeiten1", "ucZahlungBearbeitenKopie" })
                        {
                            var panel = Feld<MITETOR.helperForms.ucZahlungBearbeiten>(teilen, seite);
                            Feld<DevExpress.XtraEditors.LookUpEdit>(panel, "leAdress").EditValue = rechnung.Besteller.TNID;
                            Klick(panel, "lblNeuCalc");
                            Klick(panel, "lblSaveCalc");
                        }
                        // Closed once both sides are saved.
                        teilen.Close();
                    }));
                    return true;
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            var neu = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Single(c => c.UrsprungsrechungsID == rechnung.AutoIDCashTermin);
            // 100 split by 20 leaves the original with 80 and the new invoice with 20, so together
            // they still bill 100 once.
            Assert.Equal((80m, 20m), (Gespeichert(rechnung).CashBetrag, neu.CashBetrag));
        }

        /// <summary>
        /// A marked credit note transferred to accounting is released for a new transfer from the
        /// credit note list's menu, other ones stay transferred; the entry is not offered to a user without the right to undo
        /// accounting transfers.
        /// </summary>
        [Fact]
        public void AMarkedCreditNoteIsReleasedForAccountingAgainOnlyWithTheRight()
        {
            // Two transferred credit notes of 15, numbers 100160 and 100161.
            var gutschriften = new[] { 100160, 100161 }.Select(n => Rechnung(n, 15m, t => { t.IsGutschrift = true; t.GroupForGutschrift = n; t.GroupForSummaryInt = -1; t.inBuchhaltungUebertragen = true; })).ToList();

            // Without the right to undo accounting transfers...
            var finanzen = Finanzen(r => r.DarfBuchhaltungsschnittstellenRückabwicklungNutzen = false);
            try
            {
                // ...the menu item is not available at all.
                Assert.False(Feld<ToolStripItem>(finanzen, "freigabeBuchhaltungToolStripMenuItem").Available);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Reopened with the default rights.
            finanzen = Finanzen();
            List<string> fragen;
            try
            {
                Assert.True(Feld<ToolStripItem>(finanzen, "freigabeBuchhaltungToolStripMenuItem").Available);
                // Tab page 1 holds the credit note list.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                // The credit note list selects one row at a time: the one clicked.
                Markiere(finanzen, "gridViewGutschriften", gutschriften[0]);
                // One question, answered Yes.
                fragen = MitDialogen(() => Menue(finanzen, "freigabeBuchhaltungToolStripMenuItem"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(fragen);
            // Only the marked first credit note is released. The second stays transferred.
            Assert.Equal(new[] { false, true }, gutschriften.Select(g => Gespeichert(g).inBuchhaltungUebertragen));
        }

        /// <summary>
        /// The due date of an open invoice entry is moved from the invoice list's menu; a paid
        /// entry is refused.
        /// </summary>
        [Fact]
        public void TheDueDateOfAnOpenInvoiceIsMovedButNotOfAPaidOne()
        {
            // One open entry and one paid entry, both due in 14 days.
            var offen = Rechnung(100170, 25m);
            var bezahlt = Rechnung(100171, 25m, t => { t.isProcessedCashTermine = true; t.bezahltAm = DateTime.Today; });
            // The new due date, 30 days ahead.
            DateTime neu = DateTime.Today.AddDays(30);

            var finanzen = Finanzen();
            List<string> verschoben, abgelehnt;
            try
            {
                Markiere(finanzen, "gridOP", offen);
                // The date dialog gets the new date and is confirmed with its OK button.
                verschoben = MitDialogen<MITETOR.helperForms.frmGetDateDialog>(() => Menue(finanzen, "zentralesDatumÄndernToolStripMenuItem"), dialog =>
                {
                    Feld<DevExpress.XtraEditors.DateEdit>(dialog, "dateEdit1").DateTime = neu;
                    Klick(dialog, "btnOK");
                });
                Markiere(finanzen, "gridOP", bezahlt);
                // The same menu item on the paid entry.
                abgelehnt = MitDialogen(() => Menue(finanzen, "zentralesDatumÄndernToolStripMenuItem"));
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Moving the open entry shows no message beyond the date dialog.
            Assert.Empty(verschoben);
            // The paid entry is refused with one message.
            Assert.Single(abgelehnt);
            Assert.Equal(neu, Gespeichert(offen).Ausfuehrungstermin);
            // The paid entry keeps the today-plus-14 date that Rechnung gave it.
            Assert.Equal(DateTime.Today.AddDays(14), Gespeichert(bezahlt).Ausfuehrungstermin);
        }

        /// <summary>
        /// An entry is taken out of a collective invoice: it gets an invoice number of its own,
        /// and so do the course dates of its participant billed under the old number; the other
        /// entry and the other participant's dates keep the old number.
        /// </summary>
        [Fact]
        public void AnEntryTakenOutOfACollectiveInvoiceGetsANewNumberWithItsParticipantsDates()
        {
            var erste = Rechnung(100180, 30m);
            // Two entries of collective invoice 100180. Each has its own contract participant,
            // because each Rechnung call makes its own customer.
            var zweite = Rechnung(100180, 30m, t => t.Besteller = erste.Besteller);
            Session session = XpoDefault.Session;
            // A course date for each participant, billed under 100180 as text.
            var termine = new[] { erste, zweite }.Select(r => new tblNMKurseTeilnehmer(session) { RefIDtblTeilnehmer = r.ReferenzTeilnehmerTarif.RefToTeilnehmer, AbrechnungsIDRechnung = "100180" }).ToList();
            termine.ForEach(t => t.Save());

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", zweite);
                // The second entry is taken out. Both of the two dialogs are answered Yes.
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemSammelrechungssplit"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Equal(2, meldungen.Count);
            int neu = Gespeichert(zweite).GroupForSummaryInt;
            // The taken-out entry has a new number above 0 that differs from 100180.
            Assert.True(neu > 0 && neu != 100180);
            // The second message names the new number.
            Assert.Contains(neu.ToString(), meldungen[1]);
            // The other entry keeps the old number.
            Assert.Equal(100180, Gespeichert(erste).GroupForSummaryInt);
            var db = start.AusDerDatenbank();
            // The first participant's date keeps 100180, while the second participant's date moves
            // to the new number.
            Assert.Equal(new[] { "100180", neu.ToString() }, termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer).AbrechnungsIDRechnung));
        }

        /// <summary>
        /// The bookings check of a course invoice lists the payer's bookings of that course type
        /// (none of other types) with the course type's gross list price.
        /// </summary>
        [Fact]
        public void TheBookingsCheckOfACourseInvoiceListsThePayersBookingsOfThatCourseTypeWithTheListPrice()
        {
            Session session = XpoDefault.Session;
            // Makes and saves a course of the given type. The invoices below point to such
            // courses.
            tblKursTimelineMainEntry Kurs(tblKursPool art, string nummer)
            {
                var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = art, Kursnummer = nummer, Kursname = art.KursBezeichung };
                kurs.Save();
                return kurs;
            }
            // Two course types: Yoga with a price of 100 and Tanz with 50, both at 19 % VAT.
            var yoga = new tblKursPool(session) { KursBezeichung = "Yoga", GesamtPreis = 100m, UmsatzsteuerWert = 19m, repGuid = Guid.NewGuid().ToString() };
            var tanz = new tblKursPool(session) { KursBezeichung = "Tanz", GesamtPreis = 50m, UmsatzsteuerWert = 19m, repGuid = Guid.NewGuid().ToString() };
            yoga.Save();
            tanz.Save();
            // Two Yoga bookings of one payer; the second one, on the next line, is made for the
            // first one's payer.
            var rechnung = Rechnung(100190, 119m, t => t.ReferenzTeilnehmerTarif.GuidIDFromCourse = Kurs(yoga, "Y-1"));
            var weitere = Rechnung(100191, 119m, t => { t.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif.GuidIDFromCourse = Kurs(yoga, "Y-2"); });
            // A Tanz booking of the same payer, which must not be listed.
            Rechnung(100192, 59.5m, t => { t.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif.GuidIDFromCourse = Kurs(tanz, "T-1"); });

            var finanzen = Finanzen();
            List<(int, decimal)> zeilen = null;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen<CheckKursbuchungenFromInvoiceView>(() => Menue(finanzen, "teilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem"), pruefung =>
                {
                    var view = Feld<GridView>(pruefung, "gridView1");
                    // The contract key and the O-Preis column are read from each row of the
                    // check's grid.
                    zeilen = Enumerable.Range(0, view.RowCount).Select(i => (((tblTarifeTeilnehmer)view.GetRow(i)).AutoIDNMTeilnehmerTarife, Convert.ToDecimal(view.GetRowCellValue(i, "O-Preis")))).ToList();
                    // Setting DialogResult closes the check's dialog.
                    pruefung.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            // The Yoga list price 100 plus 19 % is 119 for both Yoga bookings. The Tanz booking is
            // absent.
            Assert.Equal(new[] { rechnung, weitere }.Select(r => (r.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife, 119m)).OrderBy(z => z.Item1), zeilen.OrderBy(z => z.Item1));
        }

        /// <summary>
        /// Ticking the paid box of a credit note paid out in cash books it paid today on the
        /// account the user picks from the accounts of the settings.
        /// </summary>
        [Fact]
        public void TickingThePaidBoxOfACashCreditNoteBooksItOnThePickedAccount()
        {
            // A credit note paid out in cash.
            var gutschrift = Rechnung(100200, 18m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 200; t.GroupForSummaryInt = -1; t.Barzahlung = true; t.Auszahlung = true; });
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // Two accounts separated by a semicolon. Index 1 in the choice picks the second
            // account.
            einstellungen.KontoNummernFuerOposListe = "DE02120300000000202051;DE89370400440532013000";

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                var view = Feld<GridView>(finanzen, "gridViewGutschriften");
                meldungen = MitDialogen<MITETOR.helperForms.DropDownDecision>(() => Ankreuzen(Feld<GridControl>(finanzen, "dGVGutschriften"), view.LocateByValue("AutoIDCashTermin", gutschrift.AutoIDCashTermin), "isProcessedCashTermine"), konto =>
                {
                    // The second account is picked.
                    konto.selectedIndex = 1;
                    KlickAuf(konto.AcceptButton);
                });
            }
            finally
            {
                Schliessen(finanzen);
                // The account list is emptied for later tests.
                einstellungen.KontoNummernFuerOposListe = "";
            }

            // The account choice is the only dialog. No message follows it.
            Assert.Empty(meldungen);
            var bezahlt = Gespeichert(gutschrift);
            // Paid today under the cash process name and on the second account.
            Assert.Equal((true, DateTime.Today, "manuell - Kasse", "DE89370400440532013000"), (bezahlt.isProcessedCashTermine, bezahlt.bezahltAm, bezahlt.ProcessIDCashTermine, bezahlt.KontonummerBankabgleich));
        }

        /// <summary>
        /// "Eigene Kontonummer anpassen" on a marked entry: cancelling the account choice keeps the
        /// entry's stored account.
        /// </summary>
        [Fact]
        public void CancellingTheAccountChoiceKeepsTheEntrysAccount()
        {
            // An entry whose reconciliation account is the first of the two accounts set below.
            var rechnung = Rechnung(100477, 20m, t => t.KontonummerBankabgleich = "DE02120300000000202051");
            var einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.KontoNummernFuerOposListe = "DE02120300000000202051;DE89370400440532013000";
            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The account choice is cancelled.
                MitDialogen(() => Waehle(finanzen, "eigeneKontonummerAnpassenToolStripMenuItem"), DialogResult.Cancel);
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.KontoNummernFuerOposListe = "";
            }
            // The entry keeps the account it had.
            Assert.Equal("DE02120300000000202051", Gespeichert(rechnung).KontonummerBankabgleich);
        }

        [Fact]
        public void TheCustomerAccountOfAnEntrySumsThePayersInvoicesCreditNotesAndPayments()
        {
            // The payer's invoice of 100.
            var rechnung = Rechnung(100310, 100m);
            // A paid invoice of 50 for the same payer.
            Rechnung(100311, 50m, t => { t.Besteller = rechnung.Besteller; t.bezahltAm = DateTime.Today; t.isProcessedCashTermine = true; });
            // A credit note of 30 for the same payer.
            Rechnung(100312, 30m, t => { t.Besteller = rechnung.Besteller; t.IsGutschrift = true; t.GroupForGutschrift = 312; t.GroupForSummaryInt = -1; });

            var finanzen = Finanzen();
            string summen = null;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen<MITETOR.helperForms.CustomerBalances>(() => Menue(finanzen, "kundenkontoToolStripMenuItem"), konto =>
                {
                    // The balances dialog shows its sums in a single label.
                    summen = Alle(konto).OfType<DevExpress.XtraEditors.LabelControl>().Single().Text;
                    konto.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Invoices 100 + 50 = 150, credit notes 30, paid 50, open 150 - 30 - 50 = 70. The
            // expected text is built with the same N2 format so that the culture's separators
            // match.
            Assert.Equal(string.Format("Rechnungen: {0:N2}   Gutschriften: {1:N2}   Bezahlt: {2:N2}   Offen: {3:N2}", 150m, 30m, 50m, 70m), summen);
        }

        [Fact]
        public void TheConsistencyCheckFindsAPaymentDateWithoutPaidMarkAndAnInvoiceNumberOfTwoReceivers()
        {
            // A payment date set without the paid mark.
            var ohneMarke = Rechnung(100320, 40m, t => t.bezahltAm = DateTime.Today);
            // One invoice number on two entries. Each call makes its own customer, so the number
            // has two receivers.
            var erster = Rechnung(100321, 10m);
            var zweiter = Rechnung(100321, 20m);
            // A plain entry that must raise no finding.
            var richtig = Rechnung(100322, 30m);

            var finanzen = Finanzen();
            var befunde = new List<(int, string)>();
            try
            {
                MitDialogen<MITETOR.frmKonsistenzCheck>(() => Waehle(finanzen, "navBarItemShowExtraForm"), pruefung =>
                {
                    // Findings are read from the Eintrag and Pruefung columns of the check's
                    // table.
                    befunde.AddRange(Alle(pruefung).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(z => ((int)z.Cells["Eintrag"].Value, (string)z.Cells["Pruefung"].Value)));
                    pruefung.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Only findings for these four entries count, since entries from other tests stay in
            // the shared database.
            var ids = new[] { ohneMarke, erster, zweiter, richtig }.Select(t => t.AutoIDCashTermin).ToList();
            // The entry with a date but no mark is found, and both entries of the shared number
            // are found. The correct entry has no finding.
            Assert.Equal(new[]
            {
                (ohneMarke.AutoIDCashTermin, "Zahlungsdatum, aber nicht als bezahlt gekennzeichnet"),
                (erster.AutoIDCashTermin, "Rechnungsnummer bei mehreren Empfängern"),
                (zweiter.AutoIDCashTermin, "Rechnungsnummer bei mehreren Empfängern"),
            }, befunde.Where(b => ids.Contains(b.Item1)).OrderBy(b => b.Item1));
        }

        /// <summary>
        /// "SEPA Datei Unidecodieren" writes the chosen file again as documents\&lt;name&gt;_1.xml with
        /// its letters and quotes in ASCII, also those without an accent to strip (Æ, ø, „).
        /// </summary>
        [Fact]
        public void TheSepaFileIsWrittenAgainWithItsNamesAndQuotesInAscii()
        {
            // A random name, so the output file name in documents is new.
            string name = "sepa-" + Guid.NewGuid().ToString("N");
            string datei = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Names with letters that have no accent to strip, a letter with a diaeresis, and
            // typographic quotes.
            File.WriteAllText(datei, "<Nm>Søren Ærø</Nm><Nm>Zoë Ærø</Nm><Ustrd>„Tanz“</Ustrd>");
            var finanzen = Finanzen();
            try
            {
                // The file dialog is answered OK with the temp file.
                MitDialogen(() => Waehle(finanzen, "navBarItemUniDcodeFile"), DialogResult.OK, datei);
            }
            finally
            {
                Schliessen(finanzen);
                File.Delete(datei);
            }
            // The output is written under documents as the input name plus _1.xml. It is read and
            // then deleted.
            string ausgabe = Path.Combine(streamHelper.AssemblyDirectory, "documents", name + "_1.xml");
            string text = File.ReadAllText(ausgabe);
            File.Delete(ausgabe);
            // Æ becomes AE, ø becomes o and ë becomes e, and both typographic quotes become plain
            // double quotes.
            Assert.Equal("<Nm>Soren AEro</Nm><Nm>Zoe AEro</Nm><Ustrd>\"Tanz\"</Ustrd>", text);
        }

        /// <summary>
        /// "DTA erstellen" writes an open credit note into a credit transfer file under the company
        /// account of the IBAN in the settings, also a 10-digit account above 4294967295.
        /// </summary>
        [Fact]
        public void TheDtaFileOfAnOpenCreditNoteCarriesTheCompanysTenDigitAccount()
        {
            // An open credit note with a bank code and an account, the data a credit transfer file
            // takes.
            Rechnung(100390, 40m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 390; t.GroupForSummaryInt = -1; t.Blz = "37040044"; t.Konto = "0532013000"; });
            // The company IBAN. Its last ten digits are above 4294967295, the largest unsigned
            // 32-bit number.
            publicProperties.Instance().PropertiesClass.SEPAIbanFirmenkonto = "DE44500105175407324931";
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            // Files that existed before are remembered, so only the new DTA file is read.
            var vorher = Directory.GetFiles(ordner, "DTAUS_GK_*.txt");
            var finanzen = Finanzen();
            try
            {
                MitDialogen(() => Waehle(finanzen, "navBarItemDTAErstellen"));
            }
            finally
            {
                Schliessen(finanzen);
            }
            string datei = Assert.Single(Directory.GetFiles(ordner, "DTAUS_GK_*.txt").Except(vorher));
            string text = File.ReadAllText(datei);
            File.Delete(datei);
            // The full ten-digit company account appears in the file.
            Assert.Contains("5407324931", text);
        }

        /// <summary>
        /// "SEPA Gutschriften erzeugen" checks the bank data of the shown credit notes first: one
        /// with a wrong IBAN stops the run with its credit note number and writes no file; with
        /// the IBAN put right it goes into the transfer file.
        /// </summary>
        [Fact]
        public void SepaCreditNoteFilesTakeOnlyCreditNotesWithValidBankData()
        {
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Lastschrift", isSEPABased = true, anzahlZahlungen = 1 });
            // A credit note paid by direct debit, with an IBAN whose last digit is changed and a
            // confirmed mandate date.
            var gutschrift = Rechnung(100476, 30m, t =>
            {
                t.IsGutschrift = true; t.GroupForGutschrift = 476; t.GroupForSummaryInt = -1; t.Zahlart = "Lastschrift";
                t.IBANKunde = "DE89370400440532013001"; t.BICKunde = "COBADEFFXXX"; t.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate = new DateTime(2024, 3, 1);
            });
            var einstellungen = publicProperties.Instance().PropertiesClass;
            // The creditor name, creditor ID and company bank data that the transfer file needs.
            einstellungen.NameDesKunden = "Kursschule";
            einstellungen.SEPAGlaeubigerID = "DE98ZZZ09999999999";
            einstellungen.SEPAIbanFirmenkonto = "DE02120300000000202051";
            einstellungen.SEPABicFirmenkonto = "BYLADEM1001";
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            var vorher = Directory.GetFiles(ordner, "SEPAGutschriftOutput*.xml");
            List<string> meldungen = null;
            List<string> dateien = null;
            ModuleTests.MitZahlverfahren(zahlverfahren, () =>
            {
                var finanzen = Finanzen();
                try
                {
                    // Filtered so that only this credit note is shown, and so only it is checked
                    // and written.
                    Feld<GridView>(finanzen, "gridViewGutschriften").ActiveFilterString = "[GroupForGutschrift] = 476";
                    // The first run meets the wrong IBAN.
                    meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemSEPAGutschriftenErzeugen"));
                    // Files written by the first run. None are expected.
                    dateien = Directory.GetFiles(ordner, "SEPAGutschriftOutput*.xml").Except(vorher).ToList();
                    // The IBAN is put right and saved on the default session before the second
                    // run.
                    gutschrift.IBANKunde = "DE89370400440532013000";
                    gutschrift.Save();
                    // The second run writes the transfer file.
                    MitDialogen(() => Waehle(finanzen, "navBarItemSEPAGutschriftenErzeugen"));
                }
                finally
                {
                    Schliessen(finanzen);
                }
            });
            // All new files after both runs. One is expected, holding the corrected IBAN.
            var neu = Directory.GetFiles(ordner, "SEPAGutschriftOutput*.xml").Except(vorher).ToList();
            string inhalt = string.Concat(neu.Select(File.ReadAllText));
            neu.ForEach(File.Delete);
            // A message of the first run names credit note 476 and the IBAN.
            Assert.Contains(meldungen, m => m.Contains("476") && m.Contains("IBAN"));
            Assert.Empty(dateien);
            Assert.Single(neu);
            Assert.Contains("DE89370400440532013000", inhalt);
        }

        [Fact]
        public void TheSepaCheckBackMarksTheEntriesInTheFileAndRecordsThemAsCollected()
        {
            // An entry whose end-to-end reference is in the file.
            var drin = Rechnung(100330, 25m, t => { t.IBANKunde = "DE89370400440532013000"; t.SEPAUsedEndToEndReference = "E2E-100330"; });
            // An entry whose end-to-end reference is not in the file.
            var draussen = Rechnung(100331, 35m, t => { t.IBANKunde = "DE02120300000000202051"; t.SEPAUsedEndToEndReference = "E2E-100331"; });
            string datei = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N") + ".xml");
            // A pain.008 file holding only the first entry's end-to-end reference.
            File.WriteAllText(datei, "<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:pain.008.001.02\"><CstmrDrctDbtInitn><PmtInf><DrctDbtTxInf><PmtId><EndToEndId>E2E-100330</EndToEndId></PmtId></DrctDbtTxInf></PmtInf></CstmrDrctDbtInitn></Document>");

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                meldungen = MitDialogen(() => Waehle(finanzen, "navbarItemSEPADateiCheckBack"), f =>
                {
                    if (f is MITETOR.helperForms.SepaCheckBack pruefung)
                    {
                        var knoepfe = Alle(pruefung).OfType<DevExpress.XtraEditors.SimpleButton>().ToList();
                        // The clicks are posted to the check-back dialog's own loop: choose the
                        // file, mark the entries found as collected, then close the dialog.
                        pruefung.BeginInvoke(new Action(() =>
                        {
                            KlickAuf(knoepfe.Single(k => k.Text == "SEPA-Datei wählen"));
                            KlickAuf(knoepfe.Single(k => k.Text == "Enthaltene als eingezogen kennzeichnen"));
                            pruefung.DialogResult = DialogResult.OK;
                        }));
                        return true;
                    }
                    // Any other form is answered as the file dialog, with the temp file.
                    return DateiDialog(f, datei);
                });
            }
            finally
            {
                Schliessen(finanzen);
                File.Delete(datei);
            }

            // One of the file's one reference was found.
            Assert.Contains("1 von 1 Einträgen der Datei gefunden.", meldungen);
            // Only the entry in the file is marked as collected.
            Assert.Equal((true, false), (Gespeichert(drin).isSEPAProcessed, Gespeichert(draussen).isSEPAProcessed));
        }

        [Fact]
        public void ChangingThePaymentDetailsOfAnInvoiceStoresTheIbanAndOnConfirmationANewAccountOfThePayer()
        {
            var rechnung = Rechnung(100340, 45m);

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                meldungen = MitDialogen<MITETOR.helperForms.changeZahlartOffenePosten>(() => Menue(finanzen, "zahlartÄndernToolStripMenuItem"), dialog =>
                {
                    // Only fields whose type is exactly TextEdit, leaving out derived editors. The
                    // first is the account holder and the second the IBAN.
                    var felder = Alle(dialog).OfType<DevExpress.XtraEditors.TextEdit>().Where(t => t.GetType() == typeof(DevExpress.XtraEditors.TextEdit)).ToList();
                    felder[0].Text = "Erika Kunde";
                    // The IBAN is typed with spaces, as users write it.
                    felder[1].Text = "DE89 3704 0044 0532 0130 00";
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // One question, answered Yes, about storing a new account for the payer.
            Assert.Single(meldungen);
            var gespeichert = Gespeichert(rechnung);
            // The IBAN is stored without spaces. Bank code 37040044 and account 0532013000 are
            // taken from its characters 5 to 12 and 13 to 22.
            Assert.Equal(("DE89370400440532013000", "37040044", "0532013000", "Erika Kunde"), (gespeichert.IBANKunde, gespeichert.Blz, gespeichert.Konto, gespeichert.KontoInhaber));
            // Exactly one account record for the payer, holding the same bank code and account.
            var konto = Assert.Single(new XPQuery<tblKonto>(start.AusDerDatenbank()).Where(k => k.RefTotblTeilnehmerKTO.TNID == rechnung.Besteller.TNID).ToList());
            Assert.Equal(("37040044", "0532013000"), (konto.Blz, konto.Konto));
        }

        [Fact]
        public void APartPaymentCorrectedInItsEditorIsStoredOnTheInvoice()
        {
            var rechnung = Rechnung(100350, 80m, t =>
            {
                // One stored payment of 20 on the account Kasse.
                var zahlungen = new CPaymentAmountStatusList();
                zahlungen.Data.Add(new paymentAmountStatus { dateOfPayment = DateTime.Today, payedAmount = 20m, usedAccount = "Kasse" });
                t.setPaymentAmountStatusList(zahlungen);
            });

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen<MITETOR.helperForms.frmTeilzahlungsBearbeitung>(() => Waehle(finanzen, "navBarItemTeilbetragsBearbeitung"), dialog =>
                {
                    var tabelle = Alle(dialog).OfType<DataGridView>().Single();
                    // The payedAmount cell of the first payment is put in edit, and 25 is typed
                    // into its editing control.
                    tabelle.CurrentCell = tabelle.Rows[0].Cells["payedAmount"];
                    tabelle.BeginEdit(true);
                    tabelle.EditingControl.Text = "25";
                    // Accepted without leaving the cell first, so the dialog has to take over the
                    // value still in edit.
                    KlickAuf(dialog.AcceptButton);
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            var gespeichert = Gespeichert(rechnung);
            var zahlung = Assert.Single(gespeichert.getPaymentAmountStatusList(gespeichert.paymentAmountStatus).Data);
            // The stored payment is 25 and keeps its account.
            Assert.Equal((25m, "Kasse"), (zahlung.payedAmount, zahlung.usedAccount));
        }

        [Fact]
        public void TheSepaDataEditedOnAnInvoiceItemArePassedToTheOtherItemsOfTheInvoiceOnRequest()
        {
            var erster = Rechnung(100360, 30m);
            // A second item of the same invoice number, payer and participant.
            var zweiter = Rechnung(100360, 40m, t => { t.Besteller = erster.Besteller; t.ReferenzTeilnehmerTarif.RefToTeilnehmer = erster.Besteller; t.ReferenzTeilnehmerTarif.Besteller = erster.Besteller; });
            // The new collection date, 20 days ahead.
            DateTime einzug = DateTime.Today.AddDays(20);

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", erster);
                meldungen = MitDialogen<MITETOR.helperForms.SEPAUeberarbeitungCashTermin>(() => Waehle(finanzen, "navBarItemSEPAAufbereitung"), dialog =>
                {
                    // The IBAN is typed in lower case with spaces.
                    Alle(dialog).OfType<DevExpress.XtraEditors.TextEdit>().First(t => t.GetType() == typeof(DevExpress.XtraEditors.TextEdit)).Text = "de89 3704 0044 0532 0130 00";
                    Alle(dialog).OfType<DevExpress.XtraEditors.DateEdit>().First().DateTime = einzug;
                    // Accepted. The question that follows, whether to pass the data on to the
                    // other items, is answered Yes.
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(meldungen);
            // Both items store the IBAN in upper case without spaces, and take the new collection
            // date as their due date.
            Assert.All(new[] { erster, zweiter }.Select(Gespeichert), t => Assert.Equal(("DE89370400440532013000", einzug), (t.IBANKunde, t.Ausfuehrungstermin)));
        }

        [Fact]
        public void ThePriceCategoryOfACourseInvoicesContractIsCorrectedToOneOfTheCourseTypesPrices()
        {
            // A course type with a normal price of 100 and a reduced net amount of 80.
            var art = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Pilates", GesamtPreis = 100m, ReduzierterBetragNetto = 80m, UmsatzsteuerWert = 19m, repGuid = Guid.NewGuid().ToString() };
            art.Save();
            var rechnung = Rechnung(100370, 119m, t =>
            {
                // The contract points to a course of that type, saved before the contract.
                t.ReferenzTeilnehmerTarif.GuidIDFromCourse = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = art, Kursnummer = "P-270", Kursname = "Pilates" };
                t.ReferenzTeilnehmerTarif.GuidIDFromCourse.Save();
                // The contract's current price category.
                t.ReferenzTeilnehmerTarif.PriceCategory = "Normalpreis";
            });

            var finanzen = Finanzen();
            var angeboten = new List<string>();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen<MITETOR.helperForms.PreiskategorieNachbessern>(() => Waehle(finanzen, "navBarItemChangePreiskategorie"), dialog =>
                {
                    // The descriptions offered are read from the combo box's data source.
                    angeboten.AddRange(((System.Collections.IEnumerable)dialog.cboPriceModell.Properties.DataSource).Cast<priceDetails>().Select(p => p.Description));
                    dialog.cboPriceModell.EditValue = "reduzierter Preis";
                    KlickAuf(dialog.AcceptButton);
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Exactly the course type's two prices are offered.
            Assert.Equal(new[] { "Normalpreis", "reduzierter Preis" }, angeboten);
            // The contract takes the picked category.
            Assert.Equal("reduzierter Preis", Gespeichert(rechnung).ReferenzTeilnehmerTarif.PriceCategory);
        }

        [Fact]
        public void ABankStatementAsCamtCsvBooksThePaymentsCoveringTheInvoiceTheirPurposeNames()
        {
            // Invoice 100380 covers 30 + 29.5 = 59.5.
            var erster = Rechnung(100380, 30m);
            var zweiter = Rechnung(100380, 29.5m, t => { t.Besteller = erster.Besteller; t.ReferenzTeilnehmerTarif.Besteller = erster.Besteller; });
            // Invoice 100381 covers 50.
            var teilweise = Rechnung(100381, 50m);
            string datei = Path.Combine(Path.GetTempPath(), "camt-" + Guid.NewGuid().ToString("N") + ".csv");
            // A CSV bank statement. Its first payment of 59,50 names invoice 100380 in a quoted
            // purpose that contains a semicolon. Its second payment of 20,00 names 100381.
            File.WriteAllLines(datei, new[]
            {
                "Buchungstag;Verwendungszweck;Beguenstigter/Zahlungspflichtiger;Betrag",
                "03.12.2026;\"RE 100380; Kurs\";Erika Kunde;59,50",
                "04.12.2026;Rechnung 100381;Erika Kunde;20,00",
            }, System.Text.Encoding.Default);

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                // The CSV editor opens without blocking, so it is taken from the open forms once
                // this call returns.
                Waehle(finanzen, "navBarItemCAMTCSV");
                var editor = Application.OpenForms.OfType<MITETOR.helperForms.CAMTCSVEditor>().Single();
                var knoepfe = Alle(editor).OfType<DevExpress.XtraEditors.SimpleButton>().ToList();
                meldungen = MitDialogen(() =>
                {
                    KlickAuf(knoepfe.Single(k => k.Text == "CSV-Datei öffnen"));
                    KlickAuf(knoepfe.Single(k => k.Text == "Zugeordnete Zahlungen buchen"));
                }, DialogResult.OK, datei);
                // The editor is disposed here, because Schliessen only closes the screen and the
                // document editors.
                editor.Dispose();
            }
            finally
            {
                Schliessen(finanzen);
                File.Delete(datei);
            }

            // One payment was booked: 59.5 covers both items of 100380, while 20 does not cover
            // 50.
            Assert.Equal(new[] { "1 Zahlungen gebucht." }, meldungen);
            // Both items of 100380 are paid with the statement line's booking day.
            Assert.All(new[] { erster, zweiter }.Select(Gespeichert), t => Assert.Equal((true, new DateTime(2026, 12, 3)), (t.isProcessedCashTermine, t.bezahltAm)));
            // The partly covered invoice stays unpaid.
            Assert.False(Gespeichert(teilweise).isProcessedCashTermine);
        }

        [Fact]
        public void AnInvoiceThatHasADocumentIsMadeAnewWhenTheUserChoosesSo()
        {
            Vorlage("RechnungsvorlageKursBuchung", @"Rechnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.Rechnung);
            CHelperClasses.setPropsTextEdit();
            // An old document that the entry already points to.
            var alt = new centralGeneratedDocuments(XpoDefault.Session) { DocName = "Rechnung 100390 alt", topic = "Rechnung", docExt = ".rtf", RtfText = @"{\rtf1\ansi alt}", DocumentType = centralGeneratedDocuments.documentType.Rechnung };
            alt.Save();
            var rechnung = Rechnung(100390, 60m, t => t.docID = alt.centralStorageID);

            var finanzen = Finanzen();
            List<string> dialoge;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // On the choice between reprint and new document, the new document is chosen.
                // Other dialogs are answered No.
                dialoge = MitDialogen(() => Waehle(finanzen, "navBarItemREHauptFormular"), f =>
                {
                    if (!(f is MITETOR.helperForms.InvoiceRePrintOrNew auswahl))
                        return false;
                    KlickAuf(Alle(auswahl).OfType<DevExpress.XtraEditors.SimpleButton>().Single(k => k.Text == "Neues Dokument erstellen"));
                    return true;
                }, DialogResult.No);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // The first dialog's text starts with Auswahl.
            Assert.StartsWith("Auswahl", dialoge[0]);
            var neu = Gespeichert(rechnung).docID;
            // The entry points to a new document made from the template.
            Assert.NotEqual(alt.centralStorageID, neu);
            Assert.Contains("Rechnung 100390 an Kunde 100390", start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(neu).RtfText);
        }

        /// <summary>
        /// Choosing to make an invoice anew and delete the old document keeps the old one while
        /// no template for the new one is set.
        /// </summary>
        [Fact]
        public void AnInvoiceKeepsItsOldDocumentWhenTheNewOneCannotBeMadeForLackOfATemplate()
        {
            CHelperClasses.setPropsTextEdit();
            // The course-booking template name is blanked. setPropsTextEdit sets it again in
            // finally.
            globaleWerteTextEditor.Instance().RechnungsvorlageKursBuchung = string.Empty;
            var alt = new centralGeneratedDocuments(XpoDefault.Session) { DocName = "Rechnung 100395 alt", topic = "Rechnung", docExt = ".rtf", RtfText = @"{\rtf1\ansi alt}", DocumentType = centralGeneratedDocuments.documentType.Rechnung };
            alt.Save();
            var rechnung = Rechnung(100395, 60m, t => t.docID = alt.centralStorageID);

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The choice, then the message that no template is set.
                Assert.Equal(2, MitDialogen(() => Waehle(finanzen, "navBarItemREHauptFormular"), f =>
                {
                    if (f is MITETOR.helperForms.InvoiceRePrintOrNew auswahl)
                        KlickAuf(Alle(auswahl).OfType<DevExpress.XtraEditors.SimpleButton>().Single(k => k.Text == "Neues Dokument erstellen, altes löschen"));
                    // Returns true only for the choice form, so the message that follows is left
                    // to MitDialogen.
                    return f is MITETOR.helperForms.InvoiceRePrintOrNew;
                }).Count);
            }
            finally
            {
                Schliessen(finanzen);
                CHelperClasses.setPropsTextEdit();
            }

            // The entry still points to the old document.
            Assert.Equal(alt.centralStorageID, Gespeichert(rechnung).docID);
            // The old document was not deleted.
            Assert.NotNull(start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(alt.centralStorageID));
        }

        /// <summary>
        /// Overriding the bank statement of a paid invoice sets it unpaid again and, as the user
        /// asks, raises its first reminder with the reminder fee and the return-debit fee.
        /// </summary>
        [Fact]
        public void OverridingTheBankStatementSetsAPaidInvoiceUnpaidAndRaisesAReminderWithTheReturnDebitFee()
        {
            // Paid two days ago by the manual bank-statement process, with net 40 and a breakdown
            // at 0 % VAT.
            var rechnung = Rechnung(100210, 40m, t =>
            {
                (t.isProcessedCashTermine, t.bezahltAm, t.ProcessIDCashTermine, t.OriginalNetto) = (true, DateTime.Today.AddDays(-2), "manuell - Abgleich Kontoauszug", 40m);
                t.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(HelperClassStreamHelper.addRowdtUmsatzsteuer(HelperClassStreamHelper.createdtUmsatzsteuer(), 40m, 0m));
            });
            var einstellungen = publicProperties.Instance().PropertiesClass;
            (einstellungen.MahngebührStufe1, einstellungen.MahngebuehrUST, einstellungen.RueckLastschriftgebuehr, einstellungen.RueckLastschriftgebuehrUST) = (5m, 0m, 3m, 0m);

            // A reminder fee of 5 and a return-debit fee of 3, with no VAT on either, were set on
            // the line above.
            var finanzen = Finanzen();
            List<string> fragen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // Three questions, all answered Yes: set unpaid, raise a reminder, and add the
                // return-debit fee.
                fragen = MitDialogen(() => Waehle(finanzen, "navBarItemKassenBankagbleichUeberschreiben"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
                (einstellungen.MahngebührStufe1, einstellungen.RueckLastschriftgebuehr) = (0m, 0m);
            }

            Assert.Equal(3, fragen.Count);
            var offen = Gespeichert(rechnung);
            // Unpaid again, with the payment date reset to DateTime.MinValue.
            Assert.Equal((false, DateTime.MinValue), (offen.isProcessedCashTermine, offen.bezahltAm));
            var mahnung = new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Single(c => c.UrsprungsIDMahnung == rechnung.AutoIDCashTermin.ToString());
            // A stage-one reminder of 48 = 40 + 5 + 3, due today and unpaid.
            Assert.Equal((1, 48m, DateTime.Today, false), (mahnung.Mahnstufe, mahnung.CashBetrag, mahnung.Ausfuehrungstermin, mahnung.isProcessedCashTermine));
        }

        /// <summary>
        /// A paid invoice set unpaid by overriding the bank statement stays unpaid when its
        /// reminder is refused because another list than the invoices is chosen.
        /// </summary>
        [Fact]
        public void AnInvoiceSetUnpaidStaysUnpaidWhenItsReminderIsRefusedOutsideTheInvoiceList()
        {
            // Paid two days ago by the manual bank-statement process.
            var rechnung = Rechnung(100211, 40m, t => (t.isProcessedCashTermine, t.bezahltAm, t.ProcessIDCashTermine) = (true, DateTime.Today.AddDays(-2), "manuell - Abgleich Kontoauszug"));

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // Tab page 1, the credit note list, is chosen while the invoice stays marked in
                // gridOP.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                // Set unpaid? Raise a reminder? Then: choose the invoice list.
                Assert.Equal(3, MitDialogen(() => Waehle(finanzen, "navBarItemKassenBankagbleichUeberschreiben"), DialogResult.Yes).Count);
            }
            finally
            {
                Schliessen(finanzen);
            }

            var offen = Gespeichert(rechnung);
            // Unpaid, with no payment date, and marked so that a return debit is booked for it.
            Assert.Equal((false, DateTime.MinValue, true), (offen.isProcessedCashTermine, offen.bezahltAm, offen.RuecklastschriftVerbuchen));
        }

        /// <summary>
        /// Overriding the bank statement of the first of two paid entries of one bill and raising
        /// reminders for all entries of the bill leaves the focused row showing its own entry.
        /// </summary>
        [Fact]
        public void RemindersForAllEntriesOfABillLeaveTheFocusedRowWithItsOwnEntry()
        {
            // The first of two paid items of bill 100212.
            var erste = Rechnung(100212, 40m, t => (t.isProcessedCashTermine, t.bezahltAm, t.ProcessIDCashTermine) = (true, DateTime.Today.AddDays(-2), "manuell - Abgleich Kontoauszug"));
            // A second paid item of the same bill, sharing the first item's contract.
            Rechnung(100212, 20m, t =>
            {
                (t.isProcessedCashTermine, t.bezahltAm, t.ProcessIDCashTermine) = (true, DateTime.Today.AddDays(-2), "manuell - Abgleich Kontoauszug");
                t.ReferenzTeilnehmerTarif = erste.ReferenzTeilnehmerTarif;
            });
            // A bill amount record for the shared contract.
            new tblRechnungsbetrag(XpoDefault.Session) { ReferenzTeilnehmerTarif = erste.ReferenzTeilnehmerTarif }.Save();

            var finanzen = Finanzen();
            cashTermineWrapper zeile;
            try
            {
                Markiere(finanzen, "gridOP", erste);
                // The focused row object is kept, to check afterwards what that same row shows.
                zeile = (cashTermineWrapper)Feld<GridView>(finanzen, "gridOP").GetFocusedRow();
                // Set unpaid? Raise a reminder? For all entries of the bill? With the return-debit fee?
                Assert.Equal(4, MitDialogen(() => Waehle(finanzen, "navBarItemKassenBankagbleichUeberschreiben"), DialogResult.Yes).Count);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // The kept row still shows the first entry, with its 40, now unpaid.
            Assert.Equal((erste.AutoIDCashTermin, 40m, false), (zeile.AutoIDCashTermin, zeile.CashBetrag, zeile.isProcessedCashTermine));
            // Two stage-one reminders were raised for bill 100212, one for each entry.
            Assert.Equal(2, new XPQuery<tblCashTermine>(start.AusDerDatenbank()).Count(c => c.Mahnstufe == 1 && c.GroupForSummaryInt == 100212));
        }

        /// <summary>
        /// Changing the payment method of an open invoice to a direct debit stores the entered bank
        /// details on the entry and, as the user confirms, as a new account of the payer with a
        /// SEPA mandate dated today.
        /// </summary>
        [Fact]
        public void ChangingThePaymentMethodStoresTheBankDetailsAndANewAccountWithAMandate()
        {
            // A cash invoice, to be changed to a direct debit.
            var rechnung = Rechnung(100220, 30m, t => t.Barzahlung = true);

            var finanzen = Finanzen();
            List<string> fragen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                fragen = MitDialogen<MITETOR.helperForms.changeZahlartOffenePosten>(() => Waehle(finanzen, "navBarItemZahlungsArtAendern"), dialog =>
                {
                    // Cash is unticked, and the IBAN is typed with spaces.
                    Feld<DevExpress.XtraEditors.CheckEdit>(dialog, "chkBarzahlung").Checked = false;
                    Feld<DevExpress.XtraEditors.TextEdit>(dialog, "txtIBAN").Text = "DE89 3704 0044 0532 0130 00";
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // One question, answered Yes, about storing the bank details as a new account.
            Assert.Single(fragen);
            var geaendert = Gespeichert(rechnung);
            // Not cash any more. The IBAN is stored without spaces, with bank code and account
            // taken from it.
            Assert.Equal((false, "DE89370400440532013000", "37040044", "0532013000"), (geaendert.Barzahlung, geaendert.IBANKunde, geaendert.Blz, geaendert.Konto));
            var konto = new XPQuery<tblKonto>(start.AusDerDatenbank()).Single(k => k.RefTotblTeilnehmerKTO.TNID == rechnung.Besteller.TNID);
            // A new account for the payer, with its mandate reference dated today.
            Assert.Equal(("0532013000", DateTime.Today), (konto.Konto, konto.SEPAMandatsReferenzCreatedOn));
            Assert.False(string.IsNullOrEmpty(konto.SEPAMandatsReferenz));
        }

        /// <summary>
        /// A new invoice number is drawn, with the accounting right only, from the number circle
        /// of the year the course starts: one above the highest number of that year.
        /// </summary>
        [Fact]
        public void ANewInvoiceNumberFollowsTheHighestOfTheCourseYearAndNeedsTheAccountingRight()
        {
            // The highest number in the number circle the course year below falls into.
            Rechnung(3100004, 10m);
            // The course starts in a year whose numbers lie in that circle.
            var rechnung = Rechnung(100230, 25m, t => t.ReferenzTeilnehmerTarif.FromDate = new DateTime(2031, 3, 1));
            // The login's DatevRechte flag stands for the accounting right.
            var login = Datenbank.Login.frm_login.Instance();

            var finanzen = Finanzen();
            List<string> ohneRecht, mitRecht;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                login.DatevRechte = false;
                // Without the right, one refusal, and the number stays 100230.
                ohneRecht = MitDialogen(() => Waehle(finanzen, "navBarItemRENrNeuBerechnen"));
                Assert.Equal(100230, Gespeichert(rechnung).GroupForSummaryInt);
                login.DatevRechte = true;
                // With the right, no message.
                mitRecht = MitDialogen(() => Waehle(finanzen, "navBarItemRENrNeuBerechnen"));
            }
            finally
            {
                Schliessen(finanzen);
                // The right is taken away again for later tests.
                login.DatevRechte = false;
            }

            Assert.Single(ohneRecht);
            Assert.Empty(mitRecht);
            // One above the highest number: 3100004 + 1 = 3100005.
            Assert.Equal(3100005, Gespeichert(rechnung).GroupForSummaryInt);
        }

        /// <summary>
        /// The SEPA data and state of a debited entry are carried over to the whole invoice, and
        /// releasing the marked entries for SEPA sets them open and undebited again.
        /// </summary>
        [Fact]
        public void SepaDataIsCarriedOverToTheWholeInvoiceAndReleasingForSepaReopensTheEntries()
        {
            // Debited by SEPA with an IBAN, a method, a reference, and the paid state from
            // yesterday.
            var erste = Rechnung(100240, 30m, t => (t.IBANKunde, t.Zahlart, t.SEPAUsedEndToEndReference, t.isSEPAProcessed, t.isProcessedCashTermine, t.bezahltAm) = ("DE89370400440532013000", "SEPA Lastschrift", "E2E-100240", true, true, DateTime.Today.AddDays(-1)));
            // A second item of the same invoice, open and without SEPA data.
            var zweite = Rechnung(100240, 20m);

            // The user may undo SEPA runs in bulk.
            var finanzen = Finanzen(r => r.darfSEPAMassenRückabwicklungNutzen = true);
            List<string> fragen;
            try
            {
                Markiere(finanzen, "gridOP", erste);
                // The carry-over runs without a dialog.
                Menue(finanzen, "sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem");
                var uebertragen = Gespeichert(zweite);
                // The second item now has all the SEPA data and state of the first.
                Assert.Equal(("DE89370400440532013000", "SEPA Lastschrift", "E2E-100240", true, true, DateTime.Today.AddDays(-1)), (uebertragen.IBANKunde, uebertragen.Zahlart, uebertragen.SEPAUsedEndToEndReference, uebertragen.isSEPAProcessed, uebertragen.isProcessedCashTermine, uebertragen.bezahltAm));

                Markiere(finanzen, "gridOP", erste);
                Feld<GridView>(finanzen, "gridOP").SelectRow(Feld<GridView>(finanzen, "gridOP").LocateByValue("AutoIDCashTermin", zweite.AutoIDCashTermin));
                // Both items are marked and released after one question answered Yes.
                fragen = MitDialogen(() => Menue(finanzen, "freigabeFürSEPAToolStripMenuItem"), DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(fragen);
            // Both are undebited and unpaid, without a payment date.
            Assert.All(new[] { erste, zweite }.Select(Gespeichert), t => Assert.Equal((false, false, DateTime.MinValue), (t.isSEPAProcessed, t.isProcessedCashTermine, t.bezahltAm)));
        }

        /// <summary>
        /// Reversing a staff billing deletes its credit note and sets the course leader's billed
        /// date unbilled again; a credit note that is no staff billing is kept.
        /// </summary>
        [Fact]
        public void ReversingAStaffBillingDeletesItsCreditNoteAndFreesTheBilledDatesButNoOtherCreditNote()
        {
            // A credit note of 80 numbered 250, whose tariff is a staff billing.
            var abrechnung = Rechnung(100250, 80m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 250; t.GroupForSummaryInt = -1; t.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung = true; });
            // A credit note of 15 that is no staff billing.
            var andere = Rechnung(100251, 15m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 251; t.GroupForSummaryInt = -1; });
            // The course leader's billed date, with billing number 250, the credit note's number.
            var leiter = new tblNMKurseTeilnehmer(XpoDefault.Session)
            {
                RefIDtblTeilnehmer = abrechnung.Besteller, Teamleiter = true, AbrechnungsID = 250, InAbrechnungEingetragen = true,
                AbrechnungsbetragKursleiter = 80m, abgerechnetAm = DateTime.Today, abgerechnetDurch = "admin",
            };
            leiter.Save();

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                Markiere(finanzen, "gridViewGutschriften", andere);
                // The reversal is tried on the other credit note first.
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemKursleiterAbrechungRueckabwickeln"));
                Markiere(finanzen, "gridViewGutschriften", abrechnung);
                // Then on the staff billing. Over both runs one dialog is shown in all.
                meldungen.AddRange(MitDialogen(() => Waehle(finanzen, "navBarItemKursleiterAbrechungRueckabwickeln")));
                // The reversed staff billing leaves the list at once.
                Assert.False(Zeigt(Zeilen(finanzen, "gridViewGutschriften"), abrechnung));
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(meldungen);
            Assert.Null(Gespeichert(abrechnung));
            // The credit note that is no staff billing is kept.
            Assert.NotNull(Gespeichert(andere));
            var frei = start.AusDerDatenbank().GetObjectByKey<tblNMKurseTeilnehmer>(leiter.AutoIDNMKursTeilnehmer);
            // The billed date is free again: no billing number, not entered, no amount, no billing
            // date.
            Assert.Equal((0, false, 0m, DateTime.MinValue), (frei.AbrechnungsID, frei.InAbrechnungEingetragen, frei.AbrechnungsbetragKursleiter, frei.abgerechnetAm));
        }

        /// <summary>
        /// A note written to an invoice entry marks its row and is listed in the notes overview
        /// of the finance screen, whose double-click focuses the entry again.
        /// </summary>
        [Fact]
        public void ANoteWrittenToAnEntryIsListedInTheOverviewAndLeadsBackToTheEntry()
        {
            var rechnung = Rechnung(100260, 12m);
            var weitere = Rechnung(100261, 13m);

            var finanzen = Finanzen();
            int karten = -1;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The note gets a headline and a text and is accepted.
                MitDialogen<MITETOR.Modules.centralNotizenAdd>(() => Klick(finanzen, "lblAddNotiz"), dialog =>
                {
                    Feld<DevExpress.XtraEditors.TextEdit>(dialog, "txtHeadline").Text = "Rückruf";
                    Feld<DevExpress.XtraEditors.MemoEdit>(dialog, "memoNotiz").Text = "Kunde zahlt nächste Woche";
                    KlickAuf(dialog.AcceptButton);
                });
                // The row of the entry now carries the note mark 1.
                Assert.Equal(1, Zeilen(finanzen, "gridOP").Single(z => z.AutoIDCashTermin == rechnung.AutoIDCashTermin).Hinweis);

                Markiere(finanzen, "gridOP", weitere);
                // Another entry is focused, then the notes overview is opened.
                MitDialogen<MITETOR.Modules.centralNotizen>(() => Klick(finanzen, "lblNotizenVorhanden"), uebersicht =>
                {
                    // The overview shows one card.
                    karten = Feld<DevExpress.XtraGrid.Views.Layout.LayoutView>(uebersicht, "layoutView1").RowCount;
                    // A double-click on its first card leads back to its entry.
                    DoppelKlickAufGrid(Feld<GridControl>(uebersicht, "gridControl1"), 0);
                });
                // The focus is back on the entry that has the note.
                Assert.Equal(rechnung.AutoIDCashTermin, ((cashTermineWrapper)Feld<GridView>(finanzen, "gridOP").GetFocusedRow()).AutoIDCashTermin);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Equal(1, karten);
            var notiz = new XPQuery<tblNotizen>(start.AusDerDatenbank()).Single(n => n.datensatzID == rechnung.AutoIDCashTermin);
            // The note is stored with its headline, its text, and the logged-in user admin.
            Assert.Equal(("Rückruf", "Kunde zahlt nächste Woche", "admin"), (notiz.Headline, notiz.Notiz, notiz.notizAufgenommenVon));
        }

        /// <summary>
        /// A customer with an e-mail address, the mail server of the settings on this machine
        /// (where none answers), the PDF attachment on.
        /// </summary>
        static KursOrganizer.CProperties MitMailversand(tblCashTermine termin)
        {
            // Sets up the same mail failure as the invoice mail test above. The returned settings
            // let the caller reset the switches in its finally block.
            CHelperClasses.setPropsTextEdit();
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = termin.Besteller, methodName = "eMail", itemContent = "erika@kunde.example", Order = 1 }.Save();
            centralTempDataStore.Instance().loadMails();
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = 25 };
            var einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.jaOption;
            einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = true;
            return einstellungen;
        }

        /// <summary>
        /// The marked reminders are sent by mail from the reminder list: each gets its letter from
        /// the reminder template, stored with its PDF; the user is told the mail did not go out.
        /// </summary>
        [Fact]
        public void MarkedRemindersAreSentByMailWithTheirLetterFromTheReminderTemplate()
        {
            // The stage-one reminder template.
            Vorlage("Mahnung1", "Mahnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.MAHNUNG);
            // An invoice due 30 days ago.
            var rechnung = Rechnung(100270, 60m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-30));
            // A stage-one reminder of 65 for the same payer and contract, pointing to the invoice.
            var mahnung = Rechnung(100270, 65m, t => { t.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif = rechnung.ReferenzTeilnehmerTarif; t.Mahnstufe = 1; t.UrsprungsIDMahnung = rechnung.AutoIDCashTermin.ToString(); });
            var einstellungen = MitMailversand(mahnung);

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                // The reminder list, on tab page 2, is shown and the reminder is marked there.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                Markiere(finanzen, "gridViewMahnungen", mahnung);
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemMahnungenMassenBearbeitung"));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            // One message: the mail did not go out.
            Assert.Single(meldungen);
            var session = start.AusDerDatenbank();
            var brief = session.GetObjectByKey<centralGeneratedDocuments>(Gespeichert(mahnung).docID);
            Assert.Equal(centralGeneratedDocuments.documentType.MAHNUNG, brief.DocumentType);
            // The letter is a reminder made from the template.
            Assert.Contains("Mahnung 100270 an Kunde 100270", brief.RtfText);
            // The invoice itself gets no document.
            Assert.Equal(0, Gespeichert(rechnung).docID);
            // One PDF attachment belongs to the letter.
            Assert.Single(new XPQuery<centralGeneratedDocuments>(session).Where(c => c.isAttachedToDocId == brief.centralStorageID && c.docExt == ".pdf"));
        }

        /// <summary>
        /// With the mail templates for reminders and credit notes set, a reminder or credit note
        /// sent by mail gets its mail text made from its template and kept on its own; the letter
        /// stays a reminder or credit note.
        /// </summary>
        [Fact]
        public void AReminderOrCreditNoteMailTakesItsTextFromItsMailTemplate()
        {
            Vorlage("Mahnung1", "Mahnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.MAHNUNG);
            Vorlage("GutschriftsFormularNormal", "Gutschrift an [Name]", centralGeneratedDocuments.documentType.GUTSCHRIFT);
            Vorlage("MailVorlage", "Guten Tag [Name]", centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND);
            var rechnung = Rechnung(100275, 60m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-30));
            var mahnung = Rechnung(100275, 65m, t => { t.Besteller = rechnung.Besteller; t.ReferenzTeilnehmerTarif = rechnung.ReferenzTeilnehmerTarif; t.Mahnstufe = 1; t.UrsprungsIDMahnung = rechnung.AutoIDCashTermin.ToString(); });
            var gutschrift = Rechnung(100276, 22m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 276; t.GroupForSummaryInt = -1; });
            // Both payers get an e-mail contact. The second call's settings are kept for the
            // reset.
            MitMailversand(gutschrift);
            var einstellungen = MitMailversand(mahnung);
            (einstellungen.eMailVersandvorlageMahnung, einstellungen.eMailVersandVorlageGutschriften) = ("MailVorlage", "MailVorlage");

            var finanzen = Finanzen();
            List<string> meldungen = new List<string>();
            try
            {
                // First the reminder from the reminder list.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                Markiere(finanzen, "gridViewMahnungen", mahnung);
                meldungen.AddRange(MitDialogen(() => Waehle(finanzen, "navBarItemMahnungenMassenBearbeitung")));
                // Then the credit note from the credit note list.
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                Markiere(finanzen, "gridViewGutschriften", gutschrift);
                meldungen.AddRange(MitDialogen(() => Waehle(finanzen, "navBarItemGutschriftenerstellenUndEMail")));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
                (einstellungen.eMailVersandvorlageMahnung, einstellungen.eMailVersandVorlageGutschriften) = ("", "");
            }

            // One message for each send.
            Assert.Equal(2, meldungen.Count);
            var session = start.AusDerDatenbank();
            // The letters stay a reminder and a credit note.
            Assert.Equal(centralGeneratedDocuments.documentType.MAHNUNG, session.GetObjectByKey<centralGeneratedDocuments>(Gespeichert(mahnung).docID).DocumentType);
            Assert.Equal(centralGeneratedDocuments.documentType.GUTSCHRIFT, session.GetObjectByKey<centralGeneratedDocuments>(Gespeichert(gutschrift).docID).DocumentType);
            foreach (var kunde in new[] { mahnung.Besteller, gutschrift.Besteller })
                Assert.Contains("Guten Tag " + kunde.DisplayName, Assert.Single(new XPQuery<centralGeneratedDocuments>(session).Where(c => c.DocumentType == centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND && c.RefTotblTeilnehmerGD.TNID == kunde.TNID)).RtfText);
        }

        /// <summary>
        /// A marked credit note is sent by mail from the credit note list with its letter from the
        /// credit note template; a selection mixing staff billings and other credit notes is refused.
        /// </summary>
        [Fact]
        public void AMarkedCreditNoteIsSentByMailWithItsLetterButNotMixedWithStaffBillings()
        {
            Vorlage("GutschriftsFormularNormal", "Gutschrift an [Name]", centralGeneratedDocuments.documentType.GUTSCHRIFT);
            var gutschrift = Rechnung(100280, 22m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 280; t.GroupForSummaryInt = -1; });
            // A staff billing credit note, marked together with the plain one for the mixed send.
            var personal = Rechnung(100281, 90m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 281; t.GroupForSummaryInt = -1; t.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung = true; });
            var einstellungen = MitMailversand(gutschrift);

            var finanzen = Finanzen();
            List<string> gemischt, meldungen;
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                var view = Feld<GridView>(finanzen, "gridViewGutschriften");
                Markiere(finanzen, "gridViewGutschriften", personal);
                view.SelectRow(view.LocateByValue("AutoIDCashTermin", gutschrift.AutoIDCashTermin));
                // The mixed selection is refused with one message.
                gemischt = MitDialogen(() => Waehle(finanzen, "navBarItemGutschriftenerstellenUndEMail"));
                Markiere(finanzen, "gridViewGutschriften", gutschrift);
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemGutschriftenerstellenUndEMail"));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            Assert.Single(gemischt);
            Assert.Single(meldungen);
            // The staff billing gets no document.
            Assert.Equal(0, Gespeichert(personal).docID);
            var brief = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(Gespeichert(gutschrift).docID);
            Assert.Equal(centralGeneratedDocuments.documentType.GUTSCHRIFT, brief.DocumentType);
            // The plain credit note gets its letter from the credit note template.
            Assert.Contains("Gutschrift an Kunde 100280", brief.RtfText);
        }

        /// <summary>
        /// A credit note without a credit note number sent by mail gets its letter; no other entry
        /// without one is given that letter.
        /// </summary>
        [Fact]
        public void ACreditNoteWithoutNumberSentByMailGivesItsLetterToNoOtherEntry()
        {
            Vorlage("GutschriftsFormularNormal", "Gutschrift an [Name]", centralGeneratedDocuments.documentType.GUTSCHRIFT);
            // A credit note without a credit note number.
            var gutschrift = Rechnung(100282, 18m, t => t.IsGutschrift = true);
            // An invoice that has no credit note number either.
            var rechnung = Rechnung(100283, 50m);
            var einstellungen = MitMailversand(gutschrift);

            var finanzen = Finanzen();
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                Markiere(finanzen, "gridViewGutschriften", gutschrift);
                MitDialogen(() => Waehle(finanzen, "navBarItemGutschriftenerstellenUndEMail"));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            // The credit note gets its letter.
            Assert.NotEqual(0, Gespeichert(gutschrift).docID);
            // The invoice gets no document and is not flagged as invoiced.
            Assert.Equal((0, false), (Gespeichert(rechnung).docID, Gespeichert(rechnung).processedSpecialESR));
        }

        /// <summary>
        /// Credit notes of two numbers of one payer, whose address was entered after the program
        /// started, are both made when sent by mail to the invoice receiver.
        /// </summary>
        [Fact]
        public void CreditNotesOfTwoNumbersOfOnePayerAreMadeWhenSentByMailToTheInvoiceReceiver()
        {
            Vorlage("GutschriftsFormularNormal", "Gutschrift an [Name]", centralGeneratedDocuments.documentType.GUTSCHRIFT);
            var erste = Rechnung(100284, 12m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 284; t.GroupForSummaryInt = -1; });
            // A second credit note with a different number for the same payer.
            var zweite = Rechnung(100285, 14m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 285; t.GroupForSummaryInt = -1; t.Besteller = erste.Besteller; });
            var einstellungen = MitMailversand(erste);
            // The payer is taken out of the cached mailing list, as if the address was entered
            // after the program started.
            centralTempDataStore.Instance().mailingList.Remove(erste.Besteller);
            // Mails go to the invoice receiver.
            einstellungen.eMailEmpfängerBeiRechnungsversandPerEmail = KursOrganizer.CProperties.rechnungsversandEmpfaenger.rechnungsempfaenger;

            var finanzen = Finanzen();
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 1;
                var view = Feld<GridView>(finanzen, "gridViewGutschriften");
                Markiere(finanzen, "gridViewGutschriften", erste);
                // Both credit notes are marked.
                view.SelectRow(view.LocateByValue("AutoIDCashTermin", zweite.AutoIDCashTermin));
                MitDialogen(() => Waehle(finanzen, "navBarItemREHauptformularPerEmail"));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.eMailEmpfängerBeiRechnungsversandPerEmail = KursOrganizer.CProperties.rechnungsversandEmpfaenger.teilnehmer;
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            // Both credit notes have a document.
            Assert.All(new[] { erste, zweite }.Select(Gespeichert), t => Assert.NotEqual(0, t.docID));
        }

        /// <summary>
        /// The payment editor opened on an open invoice works the amount out anew from the
        /// entered main amount and saves it on the entry; a paid invoice is not opened.
        /// </summary>
        [Fact]
        public void ThePaymentEditorRecalculatesAnOpenInvoiceFromTheNewAmountButOpensNoPaidOne()
        {
            // An open invoice of 100 with net 100.
            var rechnung = Rechnung(100290, 100m, t => t.OriginalNetto = 100m);
            // A paid invoice of 50.
            var bezahlt = Rechnung(100291, 50m, t => (t.isProcessedCashTermine, t.bezahltAm) = (true, DateTime.Today));

            var finanzen = Finanzen();
            List<string> abgelehnt;
            try
            {
                Markiere(finanzen, "gridOP", bezahlt);
                // The paid one is refused with one message.
                abgelehnt = MitDialogen(() => Waehle(finanzen, "navBarItemZahlungBearbeiten"));
                Markiere(finanzen, "gridOP", rechnung);
                MitDialogen<MITETOR.helperForms.frmZahlungNachbearbeiten>(() => Waehle(finanzen, "navBarItemZahlungBearbeiten"), editor =>
                {
                    // The main amount becomes 80. It is then computed, saved, and the editor is
                    // left.
                    Feld<DevExpress.XtraEditors.BaseEdit>(editor, "calcEditHauptbetrag").EditValue = 80m;
                    Klick(editor, "lblNeuCalc");
                    Klick(editor, "lblSaveCalc");
                    Klick(editor, "lblBack");
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Single(abgelehnt);
            // The open invoice now holds 80.
            Assert.Equal(80m, Gespeichert(rechnung).CashBetrag);
            // The paid invoice keeps 50.
            Assert.Equal(50m, Gespeichert(bezahlt).CashBetrag);
        }

        /// <summary>
        /// An invoice is cancelled through a cancellation tariff: the cancellation fee is booked
        /// for the customer as a contract of that tariff, and the invoice is voided by a credit
        /// note of its amount.
        /// </summary>
        [Fact]
        public void CancellingThroughACancellationTariffBooksTheFeeAndCreditsTheInvoice()
        {
            var rechnung = Rechnung(100300, 70m);
            // A cancellation tariff with a base price of 10, no VAT, active.
            var stornotarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Stornogebühr", BasePrice = 10m, UmsatzsteuerWert = 0, aktiv = true, isStornoTarif = true, repGuid = Guid.NewGuid().ToString() };
            var zahlarten = new KursOrganizer.PaymentMethodList();
            zahlarten.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            // One cash payment method for the tariff.
            stornotarif.setPaymentMethods(zahlarten);
            stornotarif.Save();

            var finanzen = Finanzen();
            List<string> fragen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                fragen = MitDialogen(() => Waehle(finanzen, "navBarItemStorno"), dialog =>
                {
                    if (dialog is MITETOR.helperForms.StornoProviderMenu menue)
                    {
                        // In the cancellation menu, the cancellation invoice through a tariff is
                        // picked by its caption.
                        KlickAuf(Alle(menue).OfType<Button>().Single(b => b.Text == "Stornorechnung über einen Stornotarif anlegen"));
                        return true;
                    }
                    if (!(dialog is MITETOR.Booking.frmBookingTarifSpecs specs)) return false;
                    var liste = Feld<GridView>(specs, "gridMitgliedschaften");
                    // In the booking dialog, the row of the cancellation tariff is focused by its
                    // key.
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.DataRowCount).Single(z => ((tblMitgliedschaft)liste.GetRow(z)).AutoIDMitgliedschaft == stornotarif.AutoIDMitgliedschaft);
                    // The grid is clicked and then the booking is made. The dialogs these clicks
                    // open are taken by nested MitDialogen calls.
                    MitDialogen(() => KlickAuf(Feld<GridControl>(specs, "dGVMitgliedschaften")));
                    MitDialogen(() => Klick(specs, "btnBuchungerstellen"));
                    return true;
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
                // The tariff is switched off again, so later bookings do not offer it.
                stornotarif.isStornoTarif = false;
                stornotarif.aktiv = false;
                stornotarif.Save();
            }

            var db = start.AusDerDatenbank();
            // The customer has a contract of the cancellation tariff.
            Assert.True(new XPQuery<tblTarifeTeilnehmer>(db).Any(t => t.RefIDToTarif.AutoIDMitgliedschaft == stornotarif.AutoIDMitgliedschaft && t.RefToTeilnehmer.TNID == rechnung.Besteller.TNID));
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.UrsprungsrechungsID == rechnung.AutoIDCashTermin && c.IsGutschrift);
            // A credit note of the invoice's 70.
            Assert.Equal(70m, gutschrift.CashBetrag);
            // The invoice is voided.
            Assert.True(Gespeichert(rechnung).entwertet);
        }

        /// <summary>
        /// A single marked reminder is printed from the reminder list with its letter from the
        /// reminder template, at the first level as at the second.
        /// </summary>
        [Fact]
        public void ASingleMarkedReminderIsPrintedWithItsLetterAtEitherLevel()
        {
            Vorlage("Mahnung1", "Mahnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.MAHNUNG);
            CHelperClasses.setPropsTextEdit();
            // An invoice due 40 days ago.
            var rechnung = Rechnung(100410, 40m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-40));
            // Reminders at stages 1 and 2 of 40 + 5 × stage, giving 45 and 50.
            var mahnungen = new[] { 1, 2 }.Select(stufe => Rechnung(100410, 40m + 5m * stufe, t =>
            {
                (t.Besteller, t.ReferenzTeilnehmerTarif, t.Mahnstufe) = (rechnung.Besteller, rechnung.ReferenzTeilnehmerTarif, stufe);
                t.UrsprungsIDMahnung = rechnung.AutoIDCashTermin.ToString();
            })).ToList();

            var finanzen = Finanzen();
            try
            {
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(finanzen, "tabbedControlGroupAlleListen").SelectedTabPageIndex = 2;
                foreach (var mahnung in mahnungen)
                {
                    Markiere(finanzen, "gridViewMahnungen", mahnung);
                    // Each reminder is marked and printed. The one question is answered No.
                    MitDialogen(() => Waehle(finanzen, "navBarItemMahnungDrucken"), DialogResult.No);
                }
            }
            finally
            {
                Schliessen(finanzen);
            }

            // Both reminders get a letter made from the template. With ?. a missing document makes
            // Contains fail on null.
            Assert.All(mahnungen, m => Assert.Contains("Mahnung 100410 an Kunde 100410", start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(Gespeichert(m).docID)?.RtfText));
        }

        /// <summary>
        /// New bank details for a payer who has an account change that account, as the user
        /// confirms; no other account is stored and the entry keeps its reconciliation account.
        /// </summary>
        [Fact]
        public void NewBankDetailsOfAPayerWithAnAccountChangeThatAccount()
        {
            var rechnung = Rechnung(100420, 35m, t => t.KontonummerBankabgleich = "DE02120300000000202051");
            // An account the payer already has.
            var konto = new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = rechnung.Besteller, KontoInhaber = "Erika Kunde", IBANCode = "DE02100100100006820101" };
            konto.Save();

            var finanzen = Finanzen();
            List<string> fragen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                fragen = MitDialogen<MITETOR.helperForms.changeZahlartOffenePosten>(() => Waehle(finanzen, "navBarItemZahlungsArtAendern"), dialog =>
                {
                    // A new IBAN, typed with spaces.
                    Feld<DevExpress.XtraEditors.TextEdit>(dialog, "txtIBAN").Text = "DE75 5121 0800 1245 1261 99";
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // One question, answered Yes.
            Assert.Single(fragen);
            var geaendert = Assert.Single(new XPQuery<tblKonto>(start.AusDerDatenbank()).Where(k => k.IBANCode == "DE75512108001245126199").ToList());
            // The existing account record is changed: same Oid, same payer, and the new account
            // number 1245126199 taken from the IBAN.
            Assert.Equal((konto.Oid, rechnung.Besteller.TNID, "1245126199"), (geaendert.Oid, geaendert.RefTotblTeilnehmerKTO.TNID, geaendert.Konto));
            // The reconciliation account of the entry is kept.
            Assert.Equal("DE02120300000000202051", Gespeichert(rechnung).KontonummerBankabgleich);
        }

        /// <summary>
        /// Reading an ESR file books the invoice and the reminder whose coding lines the file
        /// carries as paid, and no entry that has no coding line.
        /// </summary>
        [Fact]
        public void AnEsrFileBooksTheEntriesOfItsCodingLinesButNoEntryWithoutOne()
        {
            // An invoice with a short coding line.
            var bezahlt = Rechnung(100425, 40m, t => t.ESRCodierZeileKurz = "91 00425 77");
            // A reminder with its own short coding line.
            var mahnung = Rechnung(100427, 45m, t => (t.Mahnstufe, t.ESRCodierZeileKurz) = (1, "91 00427 77"));
            // An entry without a coding line.
            var ohne = Rechnung(100426, 20m);
            string datei = Path.Combine(Path.GetTempPath(), "zahlungen100425.V11");
            // The file's two records are those the test expects to match the two coding lines
            // above.
            File.WriteAllText(datei, "0020100000012345609100425770000004000\r\n0020100000012345609100427770000004500\r\n");

            var finanzen = Finanzen();
            try
            {
                // The file dialog is answered with the file.
                MitDialogen(() => Waehle(finanzen, "navBarItemESREinlesen"), datei: datei);
            }
            finally
            {
                Schliessen(finanzen);
            }

            // The invoice and the reminder are both paid, under the ESR read process.
            Assert.All(new[] { bezahlt, mahnung }.Select(Gespeichert), t => Assert.Equal((true, "ESR Datei eingelesen"), (t.isProcessedCashTermine, t.ProcessIDCashTermine)));
            // The entry without a coding line stays open.
            Assert.False(Gespeichert(ohne).isProcessedCashTermine);
        }

        /// <summary>
        /// The ESR slip of an invoice is made from the ESR template with its amount and its coding
        /// line, computed from the invoice's number and amount before the slip is filled.
        /// </summary>
        [Fact]
        public void AnEsrSlipCarriesTheCodingLineOfTheInvoicesNumberAndAmount()
        {
            // The ESR template holds the number, the amount and the long coding line.
            Vorlage("ESRREchnungsVorlageTarife", "ESR [Rechnungsnummer] Betrag [Betrag] [ESRCodierZeileLang]", centralGeneratedDocuments.documentType.Rechnung);
            CHelperClasses.setPropsTextEdit();
            // The company account is set before the slip is made.
            publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens = "DE02120300000000202051";
            var rechnung = Rechnung(100430, 48.5m);

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // One dialog, answered No.
                Assert.Single(MitDialogen(() => Waehle(finanzen, "navBarItemESRErzeugen"), DialogResult.No));
            }
            finally
            {
                Schliessen(finanzen);
            }

            var schein = Gespeichert(rechnung);
            Assert.Contains("000000100430", schein.ESRCodierZeileKurz);
            Assert.StartsWith("210000004850", schein.ESRCodierZeileLang);
            // The slip text shows the amount with a comma and the long coding line as stored on
            // the entry.
            Assert.Contains("ESR 100430 Betrag 48,50 " + schein.ESRCodierZeileLang, start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(schein.docID).RtfText);
        }

        /// <summary>
        /// An invoice entry of a course booking is invoiced anew through the booking: the course's
        /// participants are counted from its bookings and the entry is booked again.
        /// </summary>
        [Fact]
        public void AnEntryIsInvoicedAnewThroughTheBookingOfItsCourse()
        {
            // A course made by the booking tests' helper.
            var kurs = BuchungTests.Kurs("Rechnungskurs", 1, 8);
            var rechnung = Rechnung(100440, 10m, t =>
            {
                t.ReferenzTeilnehmerTarif.GuidIDFromCourse = kurs;
                // The contract's tariff is the first tariff linked to the course's pool.
                t.ReferenzTeilnehmerTarif.RefIDToTarif = new XPQuery<tblNMKurseTarife>(XpoDefault.Session).First(n => n.RefToKursPool.IDKursPool == kurs.KursIDReftblKursPool.IDKursPool).RefIDToTarif;
            });
            // A participant date for each course date, billed through the invoice's contract.
            foreach (var termin in kurs.KursTimeLine)
                new tblNMKurseTeilnehmer(XpoDefault.Session) { GuidIDKurs = kurs.GuidKursID, RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = rechnung.Besteller, Teilnehmer = true, VerrechnungsID = rechnung.ReferenzTeilnehmerTarif }.Save();

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                // The booking dialog is confirmed through its own loop. Other forms go to
                // MitBestaetigung.
                MitBestaetigung(() => Waehle(finanzen, "navBarItemChangeInvoiceWithBookingMechanism"), f =>
                {
                    if (f is MITETOR.Booking.frmBookingSpecificationsNewPriceModel details)
                    {
                        details.BeginInvoke(new Action(() => Klick(details, "btnBuchung")));
                        return true;
                    }
                    return false;
                });
            }
            finally
            {
                Schliessen(finanzen);
            }

            var neu = Gespeichert(rechnung);
            // Booked anew to 120, keeping the invoice number.
            Assert.Equal((120m, 100440), (neu.CashBetrag, neu.GroupForSummaryInt));
        }
    }
}
