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
        readonly Programmstart start;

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
            Session session = XpoDefault.Session;
            var kunde = new tblTeilnehmer(session) { DisplayName = "Kunde " + nummer, Vorname = "Erika", Nachname = "Kunde " + nummer };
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
            mehr?.Invoke(termin);
            kunde.Save();
            termin.ReferenzTeilnehmerTarif.RefIDToTarif.Save();
            termin.ReferenzTeilnehmerTarif.Save();
            termin.Save();
            return termin;
        }

        tblCashTermine Gespeichert(tblCashTermine termin) => start.AusDerDatenbank().GetObjectByKey<tblCashTermine>(termin.AutoIDCashTermin);

        /// <summary>
        /// The finance screen as the admin tile opens it, after the program loaded the finance
        /// data at start (settings: all years, no voided entries) for a user with the given rights;
        /// without the hub it opens in a window of its own.
        /// </summary>
        ctlOffenePostenBuchen Finanzen(Action<KursOrganizer.UserProperties> rechte = null)
        {
            start.MitRechten(rechte);
            CashLoaders.Instance().listOffenePostenIDs.Clear();
            CashLoaders.Instance().loadCashTermine(finanzdatenLadenMitJahresverhalten.ohne, finanzdatenEntwertungenLaden.ohne, 0, null, true);
            // In a window of its own, also after a test that showed the hub.
            DevExpress.Metro.Navigation.Navigation.Host = null;
            DevExpress.Metro.Navigation.Navigation.GoTo<ctlOffenePostenBuchen>(null);
            return Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<ctlOffenePostenBuchen>().FirstOrDefault()).Last(c => c != null);
        }

        static void Schliessen(ctlOffenePostenBuchen finanzen) => finanzen.FindForm().Dispose();

        /// <summary>The rows a grid view shows (after its filter).</summary>
        static List<cashTermineWrapper> Zeilen(object screen, string ansicht)
        {
            var view = Feld<GridView>(screen, ansicht);
            return Enumerable.Range(0, view.RowCount).Select(i => (cashTermineWrapper)view.GetRow(i)).ToList();
        }

        /// <summary>Focuses and selects the row of an entry in a grid view, as a click on it does.</summary>
        static void Markiere(object screen, string ansicht, tblCashTermine termin)
        {
            var view = Feld<GridView>(screen, ansicht);
            int zeile = view.LocateByValue("AutoIDCashTermin", termin.AutoIDCashTermin);
            Assert.True(zeile >= 0, "row of entry " + termin.AutoIDCashTermin + " not shown");
            view.ClearSelection();
            view.FocusedRowHandle = zeile;
            view.SelectRow(zeile);
        }

        /// <summary>A template as the text editor stores one (topic Vorlage), under the name the settings give it.</summary>
        static void Vorlage(string name, string text, centralGeneratedDocuments.documentType typ)
        {
            var vorlage = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session).FirstOrDefault(c => c.topic == "Vorlage" && c.DocName == name)
                ?? new centralGeneratedDocuments(XpoDefault.Session) { DocName = name, topic = "Vorlage", docExt = ".rtf" };
            vorlage.RtfText = @"{\rtf1\ansi " + text + "}";
            vorlage.DocumentType = typ;
            vorlage.Save();
        }

        static bool Zeigt(List<cashTermineWrapper> zeilen, tblCashTermine termin) => zeilen.Any(z => z.AutoIDCashTermin == termin.AutoIDCashTermin);

        [Fact]
        public void EntriesAreSortedIntoInvoicesRemindersAndCreditNotesAndTheTilesFilterTheOpenAndDueOnes()
        {
            var offen = Rechnung(100001, 50m);
            var faellig = Rechnung(100002, 60m, t => t.Ausfuehrungstermin = DateTime.Today.AddDays(-10));
            var bezahlt = Rechnung(100003, 70m, t => { t.isProcessedCashTermine = true; t.bezahltAm = DateTime.Today; });
            var mahnung = Rechnung(100002, 5m, t => { t.Mahnstufe = 1; t.UrsprungsIDMahnung = faellig.AutoIDCashTermin.ToString(); });
            var gutschrift = Rechnung(100004, 30m, t => { t.IsGutschrift = true; t.GroupForGutschrift = 4; });
            var entwertet = Rechnung(100005, 40m, t => t.entwertet = true);

            var finanzen = Finanzen();
            try
            {
                var rechnungen = Zeilen(finanzen, "gridOP");
                Assert.True(new[] { offen, faellig, bezahlt }.All(t => Zeigt(rechnungen, t)));
                Assert.False(new[] { mahnung, gutschrift, entwertet }.Any(t => Zeigt(rechnungen, t)));
                Assert.True(Zeigt(Zeilen(finanzen, "gridViewMahnungen"), mahnung));
                Assert.True(Zeigt(Zeilen(finanzen, "gridViewGutschriften"), gutschrift));
                Assert.False(Zeigt(Zeilen(finanzen, "gridEntwertet"), entwertet));

                Waehle(finanzen, "tileItemOpenInvoices");
                rechnungen = Zeilen(finanzen, "gridOP");
                Assert.True(Zeigt(rechnungen, offen) && Zeigt(rechnungen, faellig) && !Zeigt(rechnungen, bezahlt));

                Waehle(finanzen, "tileItemInvoicesWillBePayedSoon");
                rechnungen = Zeilen(finanzen, "gridOP");
                Assert.True(Zeigt(rechnungen, faellig) && !Zeigt(rechnungen, offen));

                Waehle(finanzen, "tileItemShowAllInvoices");
                Assert.True(Zeigt(Zeilen(finanzen, "gridOP"), bezahlt));
            }
            finally
            {
                Schliessen(finanzen);
            }
        }
        [Fact]
        public void ASavedGridLayoutIsStoredCentrallyAndRestoresTheColumnsFromTheLoadMenu()
        {
            var finanzen = Finanzen();
            try
            {
                string name = "Ohne Tarif " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var tarif = Feld<DevExpress.XtraGrid.Columns.GridColumn>(finanzen, "colTarif");
                tarif.Visible = false;
                MitDialogen(() => Klick(finanzen, "lblSaveTemplate"), datei: Path.Combine(Path.GetTempPath(), name + ".kogtl"));
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), name + ".kogtl")));
                Assert.Single(new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Where(c => c.DocName == name + ".kogtl" && c.docExt == ".kogtl"));

                tarif.Visible = true;
                Klick(finanzen, "lblLoadTemplate");
                var menu = Feld<DevExpress.XtraBars.PopupMenu>(finanzen, "popupMenu1");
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
            Vorlage("RechnungsvorlageKursBuchung", @"Rechnung [Rechnungsnummer] an [Name] \\par Betrag [Betrag] EUR", centralGeneratedDocuments.documentType.Rechnung);
            CHelperClasses.setPropsTextEdit();
            var erste = Rechnung(100010, 50m);
            var zweite = Rechnung(100010, 25m, t => { t.Besteller = erste.Besteller; t.ReferenzTeilnehmerTarif.RefToTeilnehmer = erste.Besteller; });

            var finanzen = Finanzen();
            try
            {
                Markiere(finanzen, "gridOP", erste);
                Assert.Single(MitDialogen(() => Waehle(finanzen, "navBarItemREHauptFormular"), DialogResult.No));
            }
            finally
            {
                Schliessen(finanzen);
                foreach (var editor in Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperFinanzen>().ToList())
                    editor.Dispose();
            }

            var rechnung = Gespeichert(erste);
            Assert.True(rechnung.processedSpecialESR);
            Assert.Equal(rechnung.docID, Gespeichert(zweite).docID);
            var dokument = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(rechnung.docID);
            Assert.Equal(centralGeneratedDocuments.documentType.Rechnung, dokument.DocumentType);
            Assert.Equal(erste.Besteller.TNID, dokument.RefTotblTeilnehmerGD.TNID);
            Assert.Contains("Rechnung 100010 an Kunde 100010", dokument.RtfText);
            Assert.Contains("Betrag 50,00 EUR", dokument.RtfText);
        }

        /// <summary>
        /// The mail server named in the settings is this machine, where none answers: the invoice
        /// and its PDF are made and kept, and the user is told that the mail did not go out.
        /// </summary>
        [Fact]
        public void AnInvoiceSentByMailIsMadeWithItsPdfAndTheUserIsToldWhenTheMailServerDoesNotAnswer()
        {
            Vorlage("RechnungsFormularNormal", "Rechnung [Rechnungsnummer] an [Name]", centralGeneratedDocuments.documentType.Rechnung);
            CHelperClasses.setPropsTextEdit();
            var rechnung = Rechnung(100020, 80m);
            new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = rechnung.Besteller, methodName = "eMail", itemContent = "erika@kunde.example", Order = 1 }.Save();
            centralTempDataStore.Instance().loadMails();
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = 25 };
            var einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.jaOption;
            einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = true;

            var finanzen = Finanzen();
            List<string> meldungen;
            try
            {
                Markiere(finanzen, "gridOP", rechnung);
                meldungen = MitDialogen(() => Waehle(finanzen, "navBarItemREHauptformularPerEmail"));
            }
            finally
            {
                Schliessen(finanzen);
                einstellungen.nutzePDFAnhangFuerRechnungsversand = KursOrganizer.CProperties.boolVal.nein;
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            Assert.Single(meldungen);
            var session = start.AusDerDatenbank();
            var dokument = session.GetObjectByKey<centralGeneratedDocuments>(Gespeichert(rechnung).docID);
            Assert.Contains("Rechnung 100020 an Kunde 100020", dokument.RtfText);
            var pdf = new XPQuery<centralGeneratedDocuments>(session).Single(c => c.isAttachedToDocId == dokument.centralStorageID);
            Assert.True(pdf.isAttachment);
            Assert.Equal(".pdf", pdf.docExt);
            Assert.False(File.Exists(Path.Combine(streamHelper.AssemblyDirectory, "documents", pdf.DocName)));
        }

        [Fact]
        public void TickingThePaidBoxBooksTheWholeInvoiceAndDropsItsRemindersButNotOnceInAccounting()
        {
            var erste = Rechnung(100030, 40m);
            var zweite = Rechnung(100030, 20m);
            var mahnung = Rechnung(100030, 5m, t => { t.Mahnstufe = 1; t.UrsprungsIDMahnung = erste.AutoIDCashTermin.ToString(); });
            var uebertragen = Rechnung(100031, 10m, t => t.inBuchhaltungUebertragen = true);
            publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens = "DE02120300000000202051";

            var finanzen = Finanzen();
            List<string> fragen, ablehnung;
            try
            {
                var grid = Feld<GridControl>(finanzen, "genewr");
                var view = Feld<GridView>(finanzen, "gridOP");
                fragen = MitDialogen(() => Ankreuzen(grid, view.LocateByValue("AutoIDCashTermin", erste.AutoIDCashTermin), "isProcessedCashTermine"), DialogResult.Yes);
                ablehnung = MitDialogen(() => Ankreuzen(grid, view.LocateByValue("AutoIDCashTermin", uebertragen.AutoIDCashTermin), "isProcessedCashTermine"));
                Assert.False(Zeilen(finanzen, "gridOP").Single(z => z.AutoIDCashTermin == uebertragen.AutoIDCashTermin).isProcessedCashTermine);
            }
            finally
            {
                Schliessen(finanzen);
            }

            Assert.Equal(2, fragen.Count);
            Assert.Single(ablehnung);
            foreach (var termin in new[] { erste, zweite })
            {
                var bezahlt = Gespeichert(termin);
                Assert.Equal((true, DateTime.Today, "manuell - Abgleich Kontoauszug", "DE02120300000000202051"), (bezahlt.isProcessedCashTermine, bezahlt.bezahltAm, bezahlt.ProcessIDCashTermine, bezahlt.KontonummerBankabgleich));
            }
            Assert.Null(Gespeichert(mahnung));
            Assert.False(Gespeichert(uebertragen).isProcessedCashTermine);
        }
    }
}
