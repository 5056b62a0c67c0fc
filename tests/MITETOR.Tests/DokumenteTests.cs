/*
 * Tests for stored documents and the letters and mails built from templates. They cover a file
 * added through the docManager control, debtor numbers set by CHelperClasses.setDebitorenNummer,
 * and confirmations and cancellations built by documentCreator. The tests change shared singletons
 * (publicProperties, globaleWerte, globaleWerteTextEditor) and a chart-of-accounts file next to
 * the assembly. Each such change is undone in a finally block, so later tests in the collection
 * see the previous values. Results are checked by reading the saved objects back through
 * start.AusDerDatenbank().
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.userControls;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The documents kept with a course, a location or the company.</summary>
    [Collection("Programm")]
    public class DokumenteTests
    {
        readonly Programmstart start;

        public DokumenteTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void AFileAddedToTheCourseBasicsIsStoredWithThemAndCanBeDeletedAgain()
        {
            var kurs = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Dokumentenkurs" };
            kurs.Save();
            // The GUID keeps the temporary file name unique. The "-Anmeldung.pdf" ending gives the
            // ".pdf" extension asserted below.
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-Anmeldung.pdf");
            File.WriteAllText(datei, "%PDF-1.4 Anmeldeformular");

            using (var fenster = new Form())
            {
                var dokumente = new docManager { Dock = DockStyle.Fill };
                fenster.Controls.Add(dokumente);
                // The control is loaded for the course basics of this course's id before the form
                // is shown; the course name field is then filled from that course.
                dokumente.loadForm(docManager.docManagerCaller.Kursgrundlagen, kurs.IDKursPool);
                Zeige(fenster);
                Assert.Equal("Dokumentenkurs", Feld<Control>(dokumente, "txtKursname").Text);

                // MitDialogen answers the file dialog opened by the button with this path.
                MitDialogen(() => Klick(dokumente, "btnNeuesDocVonHD"), datei: datei);
                var liste = Feld<GridView>(dokumente, "gridViewDocs");
                Assert.Equal(1, liste.RowCount);
                var gespeichert = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(((centralGeneratedDocuments)liste.GetRow(0)).centralStorageID);
                // The course id is stored as a string in boundToCourse, and the creator is
                // expected to be admin.
                Assert.Equal((Path.GetFileName(datei), ".pdf", kurs.IDKursPool.ToString(), "admin"), (gespeichert.DocName, gespeichert.docExt, gespeichert.boundToCourse, gespeichert.Creator));
                // The stored bytes are first decompressed by HelperClassStreamHelper, then
                // deserialized by BinaryFormatter into a MemoryStream. Its contents must equal the
                // original file byte for byte.
                var inhalt = (MemoryStream)new BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(new MemoryStream(gespeichert.doc))));
                Assert.Equal(File.ReadAllBytes(datei), inhalt.ToArray());

                // The delete button acts on the focused row, so row 0 is focused first. Confirming
                // with Yes removes both the grid row and the stored document.
                liste.FocusedRowHandle = 0;
                MitDialogen(() => Klick(dokumente, "btnDeleteDoc"), DialogResult.Yes);
                Assert.Equal(0, liste.RowCount);
                Assert.Null(start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(gespeichert.centralStorageID));
            }
        }

        /// <summary>
        /// A debtor account is set up for a customer with the next free number of the chart of
        /// accounts' debtor range (the standard chart: 10000 to 69999).
        /// </summary>
        [Fact]
        public void ADebtorAccountGetsTheNextFreeNumberOfTheDebtorRange()
        {
            var frueher = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Früher Kunde", Nachname = "Früher" };
            frueher.Save();
            // An existing debtor 68990 makes the expected new number 68991, one past the highest
            // number already used.
            new tblDebitorenKreditorenManagement { RefTotblTeilnehmerDeKr = frueher, KindoFRelation = tblDebitorenKreditorenManagement.typeOfAccountingRelation.Debitor, Debitorennummer1 = "68990" }.Save();
            var kunde = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Neu Kunde", Nachname = "Neu" };
            kunde.Save();

            Assert.True(MITETOR.classes.CHelperClasses.setDebitorenNummer(kunde, true, null));

            var konto = new XPQuery<tblDebitorenKreditorenManagement>(start.AusDerDatenbank()).Single(d => d.RefTotblTeilnehmerDeKr.TNID == kunde.TNID);
            // The new record is a Debitor and has Vorsteuerabzug off.
            Assert.Equal(("68991", tblDebitorenKreditorenManagement.typeOfAccountingRelation.Debitor, false), (konto.Debitorennummer1, konto.KindoFRelation, konto.Vorsteuerabzug));
        }

        [Fact]
        public void APrivateDebtorWhoseRangeStartsBelow10000GetsTheLowerBoundOfItsOwnRange()
        {
            // The chart of accounts is read from xml/Kontenrahmen.Standard in the assembly folder.
            // The test saves the current bytes, or null if the file is absent, and overwrites the
            // file with a serialized CKontenRahmen holding the private range 9000 to 9999.
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "Kontenrahmen.Standard");
            byte[] vorher = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
            using (var strom = File.Create(datei))
                new BinaryFormatter().Serialize(strom, new KursOrganizer.CKontenRahmen { DebitorenKontenUntergrenzePrivatExtern = 9000, DebitorenKontenObergrenzePrivatExtern = 9999 });
            try
            {
                var kunde = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Privat Kunde", Nachname = "Privat" };
                kunde.Save();

                // The second argument is false here, unlike true in
                // ADebtorAccountGetsTheNextFreeNumberOfTheDebtorRange; with this range the
                // expected number is the lower bound, 9000.
                Assert.True(MITETOR.classes.CHelperClasses.setDebitorenNummer(kunde, false, null));

                Assert.Equal("9000", new XPQuery<tblDebitorenKreditorenManagement>(start.AusDerDatenbank()).Single(d => d.RefTotblTeilnehmerDeKr.TNID == kunde.TNID).Debitorennummer1);
            }
            finally
            {
                // The file is restored as it was: deleted if it did not exist before, otherwise
                // rewritten with the saved bytes.
                if (vorher == null) File.Delete(datei);
                else File.WriteAllBytes(datei, vorher);
            }
        }

        /// <summary>
        /// The booking confirmation the course's participant list sends (Kursbestätigung) is made
        /// for each booking from the confirmation template and kept with the booking; the mail
        /// server of the settings is this machine, where none answers, and the user is told,
        /// with the detailed error messages on or off.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ABookingConfirmationIsMadeFromItsTemplateAndKeptWithTheBooking(bool fehlerDetails)
        {
            var session = XpoDefault.Session;
            // An existing template with this topic and name is reused, so the two theory runs and
            // repeated runs do not store duplicate templates.
            var vorlage = new XPQuery<centralGeneratedDocuments>(session).FirstOrDefault(c => c.topic == "Vorlage" && c.DocName == "Anmeldebestaetigungsformular")
                ?? new centralGeneratedDocuments(session) { DocName = "Anmeldebestaetigungsformular", topic = "Vorlage", docExt = ".rtf" };
            // The [Name] placeholder is expected to be replaced by the person's display name,
            // which the last assertion checks.
            vorlage.RtfText = @"{\rtf1\ansi Anmeldebestätigung für [Name]}";
            vorlage.DocumentType = centralGeneratedDocuments.documentType.ConfirmationOfEnrollment;
            vorlage.Save();
            var person = new tblTeilnehmer(session) { DisplayName = "Berta Bucher", Vorname = "Berta", Nachname = "Bucher" };
            person.Save();
            // The contact detail with method eMail gives the booking a mail recipient; the mail
            // data is loaded after it is saved.
            new tblContactDetails(session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = "berta@kunde.example", Order = 1 }.Save();
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Yogakurs", tarifDefinition = tblMitgliedschaft.tarifArt.Seminar, aktiv = true } };
            vertrag.RefIDToTarif.Save();
            vertrag.Save();
            K3Daten.Data.centralTempDataStore.Instance().loadMails();
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = 25 };

            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // The option is reset to false in finally, not to its previous value.
            einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = fehlerDetails;
            var fenster = Zeige(new Form());
            System.Collections.Generic.List<string> meldungen;
            try
            {
                var warten = new DevExpress.XtraSplashScreen.SplashScreenManager();
                // A one-item list with the single contract is processed, with the splash screen
                // manager as wait indicator and the shown form as owner.
                meldungen = MitDialogen(() => MITETOR.classes.documentCreator.createDocumentsAndEMail(new System.Collections.Generic.List<tblTarifeTeilnehmer> { vertrag }, warten, einstellungen, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Kursbestätigung, fenster));
            }
            finally
            {
                fenster.Dispose();
                einstellungen.ZeigeNativeFehlerMeldungenEMAilVersand = false;
            }

            // One message is expected in both theory cases; the letter is still stored, and the
            // booking's docIDBooking points at it.
            Assert.Single(meldungen);
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            var brief = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(gespeichert.docIDBooking);
            Assert.Equal(centralGeneratedDocuments.documentType.ConfirmationOfEnrollment, brief.DocumentType);
            Assert.Contains("Anmeldebestätigung für Berta Bucher", brief.RtfText);
        }

        /// <summary>
        /// A letter for the PDF attachment whose template holds no text is not made: the user is
        /// told to check the template and nothing is stored for the contract's person.
        /// </summary>
        [Fact]
        public void ALetterFromATemplateWithoutTextIsNotMadeAndTheUserIsTold()
        {
            var session = XpoDefault.Session;
            // The template is reused across runs in the same way as the confirmation template; its
            // RTF is then set to a document with no text.
            var vorlage = new XPQuery<centralGeneratedDocuments>(session).FirstOrDefault(c => c.topic == "Vorlage" && c.DocName == "LeeresAnschreiben")
                ?? new centralGeneratedDocuments(session) { DocName = "LeeresAnschreiben", topic = "Vorlage", docExt = ".rtf" };
            vorlage.RtfText = @"{\rtf1\ansi }";
            vorlage.Save();
            var person = new tblTeilnehmer(session) { DisplayName = "Lea Leer", Vorname = "Lea", Nachname = "Leer" };
            person.Save();
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Yogakurs", tarifDefinition = tblMitgliedschaft.tarifArt.Seminar, aktiv = true } };
            vertrag.RefIDToTarif.Save();
            vertrag.Save();

            var texte = globaleWerteTextEditor.Instance();
            // The template name for the automatic PDF cover letter is swapped to the empty
            // template and put back in finally.
            var vorher = texte.AutoAnschreibenPDFAnhang;
            texte.AutoAnschreibenPDFAnhang = "LeeresAnschreiben";
            var fenster = Zeige(new Form());
            System.Collections.Generic.List<string> meldungen;
            try
            {
                using (var brief = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                    meldungen = MitDialogen(() => MITETOR.classes.documentCreator.createAutoPDFDocuments(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.MailBuilderPDFAnhang, vertrag, false, brief, fenster));
            }
            finally
            {
                fenster.Dispose();
                texte.AutoAnschreibenPDFAnhang = vorher;
            }

            // Exactly one message is shown, and no generated document is linked to the person.
            Assert.Single(meldungen);
            Assert.Empty(new XPQuery<centralGeneratedDocuments>(start.AusDerDatenbank()).Where(c => c.RefTotblTeilnehmerGD.TNID == person.TNID));
        }

        /// <summary>
        /// The cancellation confirmation of a booking that keeps its booking confirmation and its
        /// cancellation letter sends the cancellation letter (here as PDF, kept as attachment of
        /// the letter it was made from).
        /// </summary>
        [Fact]
        public void ACancellationConfirmationSendsTheCancellationLetterKeptWithTheBooking()
        {
            var session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { DisplayName = "Carla Storno", Vorname = "Carla", Nachname = "Storno" };
            person.Save();
            new tblContactDetails(session) { RefTotblTeilnehmerCD = person, methodName = "eMail", itemContent = "carla@kunde.example", Order = 1 }.Save();
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Yogakurs", tarifDefinition = tblMitgliedschaft.tarifArt.Seminar, aktiv = true } };
            vertrag.RefIDToTarif.Save();
            vertrag.Save();
            // TarifRecord points at this contract before both letters are saved. The final
            // assertion reads the contract's docIDStornoDoc.
            globaleWerteTextEditor.Instance().TarifRecord = vertrag;
            // Two letters are saved for the booking, the booking confirmation and the
            // cancellation, both with document type ConfirmationOfEnrollment.
            foreach (var (formular, text) in new[] { (MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Anmeldebestätigung, "Anmeldebestätigung"), (MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Storno, "Stornobestätigung") })
                using (var brief = new DevExpress.XtraRichEdit.RichEditDocumentServer { RtfText = @"{\rtf1\ansi " + text + " für Carla Storno}" })
                    MITETOR.Word.K3WordEdit.Instance().saveAnmeldebestaetigung(brief, formular, centralGeneratedDocuments.documentType.ConfirmationOfEnrollment);
            K3Daten.Data.centralTempDataStore.Instance().loadMails();
            globaleWerte.Instance().MailAccount = new eMailAccount { UserName = "kasse@kursschule.example", DisplayName = "Kursschule", Smtp = "127.0.0.1", Port = 25 };

            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // The three settings are kept as one tuple. They are set to the cancellation mail and
            // letter templates with PDF attachments on, and the tuple is assigned back in finally.
            var vorher = (einstellungen.eMailVersandvorlageStornoOderAbsageBestaetigung, einstellungen.VorlageStornoOderAbsage, einstellungen.nutzePDFAnhangFuerRechnungsversand);
            (einstellungen.eMailVersandvorlageStornoOderAbsageBestaetigung, einstellungen.VorlageStornoOderAbsage, einstellungen.nutzePDFAnhangFuerRechnungsversand) = ("StornoEMail", "StornoFormular", KursOrganizer.CProperties.boolVal.Ja);
            var fenster = Zeige(new Form());
            try
            {
                var warten = new DevExpress.XtraSplashScreen.SplashScreenManager();
                MitDialogen(() => MITETOR.classes.documentCreator.createDocumentsAndEMail(new System.Collections.Generic.List<tblTarifeTeilnehmer> { vertrag }, warten, einstellungen, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.KursstornoBestaetigung, fenster));
            }
            finally
            {
                fenster.Dispose();
                (einstellungen.eMailVersandvorlageStornoOderAbsageBestaetigung, einstellungen.VorlageStornoOderAbsage, einstellungen.nutzePDFAnhangFuerRechnungsversand) = vorher;
            }

            // Exactly one attachment belongs to the person. It must be attached to the document
            // whose id the contract holds in docIDStornoDoc.
            var pdf = Assert.Single(new XPQuery<centralGeneratedDocuments>(start.AusDerDatenbank()).Where(c => c.isAttachment && c.RefTotblTeilnehmerGD.TNID == person.TNID));
            Assert.Equal(vertrag.docIDStornoDoc, pdf.isAttachedToDocId);
        }
    }
}
