/*
 * Tests for the dialog that keeps a person's debtor and creditor accounts: generating a debtor
 * number from the configured private range, saving, confirming a creditor number held elsewhere,
 * and deleting. Each test builds its people and accounting records through the two static helpers,
 * drives the dialog through the shared Bedienung calls, then reads the stored result back through
 * start.AusDerDatenbank(). The chart of accounts in
 * BuchhaltungsschnittstellenPersistentConfiguration is shared state: tests that change its range
 * reset it to null in finally. The Programm collection makes xUnit run these tests one after
 * another with one shared Programmstart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.ParticipantsExtensions;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Customers and accounts: the accounting record of an entry, the address editor, newsletters.</summary>
    [Collection("Programm")]
    public class CustomersAndAccountsTests
    {
        readonly Programmstart start;

        public CustomersAndAccountsTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Builds a participant who is also a payer. The optional mehr callback runs before Save,
        /// so any fields it sets are stored with the person.
        /// </summary>
        static tblTeilnehmer Person(Action<tblTeilnehmer> mehr = null)
        {
            // The surname is "N" plus the first 8 hex digits of a fresh GUID, so people created by
            // different tests or runs are not mixed up in the shared database.
            string name = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Frau", Vorname = "Eva", Nachname = name, DisplayName = name + ", Eva", Participant = true, Payer = true };
            mehr?.Invoke(person);
            person.Save();
            return person;
        }

        /// <summary>
        /// Stores an accounting record for the person. The creditor number defaults to the empty
        /// string, which the first test expects to be kept on a debtor-only record.
        /// </summary>
        static tblDebitorenKreditorenManagement Konten(tblTeilnehmer person, string debitor, string kreditor = "")
        {
            var konten = new tblDebitorenKreditorenManagement(XpoDefault.Session) { RefTotblTeilnehmerDeKr = person, Debitorennummer1 = debitor, Kreditorennummer1 = kreditor };
            konten.Save();
            return konten;
        }

        [Fact]
        public void ANewDebtorGetsTheNextFreeNumberOfTheRangeForPrivateCustomersAndIsSaved()
        {
            // Automatic debtor numbering is switched on for this test only; the finally block
            // clears the shared chart of accounts again.
            var rahmen = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen;
            rahmen.nutzeAutomatischesDebitorenSetzen = true;
            try
            {
                rahmen.DebitorenKontenUntergrenzePrivatExtern = 40000;
                rahmen.DebitorenKontenObergrenzePrivatExtern = 40999;
                // Worked case: the range is 40000 to 40999 and holds 40007. The value 41500 lies
                // outside the range and does not count. The expected number is therefore 40008,
                // one past 40007, not the free lower bound 40000.
                Konten(Person(), "40007");
                Konten(Person(), "41500");
                var person = Person();
                using (var dialog = Zeige(new DebitorenKreditorenManagement(person)))
                {
                    // Index 0 goes with the Customer relation asserted at the end. Test
                    // ACreditorNumberAnotherEntryHasIsSavedOnlyWhenTheUserConfirmsIt uses index 1
                    // for a creditor.
                    Feld<RadioGroup>(dialog, "radioGroup1").SelectedIndex = 0;
                    Klick(dialog, "btnGenerateDebitorenAccount");
                    Assert.Equal("40008", Feld<Control>(dialog, "txtDebitorenAccount1").Text);
                    Feld<Control>(dialog, "txtVATID").Text = "DE123456789";
                    // MitDialogen returns the messages shown while saving; an empty list means the
                    // save raised no warning or question.
                    Assert.Empty(MitDialogen(() => Klick(dialog, "btnSpeichern")));
                }
                var konten = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).DebitorenKreditoren.Single();
                Assert.Equal(("40008", "", "DE123456789", tblDebitorenKreditorenManagement.typeOfAccountingRelation.Customer), (konten.Debitorennummer1, konten.Kreditorennummer1, konten.Umsatzsteuernummer, konten.KindoFRelation));
            }
            finally
            {
                MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen = null;
            }
        }

        [Fact]
        public void APrivateDebtorWhoseRangeStartsBelow10000GetsTheLowerBoundOfItsOwnRange()
        {
            var rahmen = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen;
            rahmen.nutzeAutomatischesDebitorenSetzen = true;
            try
            {
                // Lower bound 9000 has only four digits. No account exists in this range, so the
                // expected result is the lower bound itself, 9000.
                rahmen.DebitorenKontenUntergrenzePrivatExtern = 9000;
                rahmen.DebitorenKontenObergrenzePrivatExtern = 9999;
                using (var dialog = Zeige(new DebitorenKreditorenManagement(Person())))
                {
                    Klick(dialog, "btnGenerateDebitorenAccount");
                    Assert.Equal("9000", Feld<Control>(dialog, "txtDebitorenAccount1").Text);
                }
            }
            finally
            {
                MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen = null;
            }
        }

        [Fact]
        public void ACreditorNumberAnotherEntryHasIsSavedOnlyWhenTheUserConfirmsIt()
        {
            // Another person already holds creditor 70123, so saving the same number for the
            // course leader has to ask the user.
            Konten(Person(), "", "70123");
            var leiter = Person(p => p.CourseLeader = true);
            using (var dialog = Zeige(new DebitorenKreditorenManagement(leiter)))
            {
                Feld<RadioGroup>(dialog, "radioGroup1").SelectedIndex = 1;
                Feld<Control>(dialog, "txtKreditorenAccount1").Text = "70123";
                Feld<SpinEdit>(dialog, "spinHonorarCourselader").EditValue = 45m;

                // Answering No to the single question leaves the course leader without any stored
                // accounting record. The same dialog instance is then saved again and answered
                // Yes.
                Assert.Single(MitDialogen(() => Klick(dialog, "btnSpeichern"), DialogResult.No));
                Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(leiter.TNID).DebitorenKreditoren);

                Assert.Single(MitDialogen(() => Klick(dialog, "btnSpeichern"), DialogResult.Yes));
            }
            var konten = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(leiter.TNID).DebitorenKreditoren.Single();
            // The fee entered in spinHonorarCourselader is stored as TeamleaderHonorarJeStunde,
            // together with the creditor relation.
            Assert.Equal(("70123", 45m, tblDebitorenKreditorenManagement.typeOfAccountingRelation.kreditor), (konten.Kreditorennummer1, konten.TeamleaderHonorarJeStunde, konten.KindoFRelation));
        }

        [Fact]
        public void TheAccountingRecordIsDeletedAfterConfirmation()
        {
            var person = Person();
            Konten(person, "10555");
            using (var dialog = Zeige(new DebitorenKreditorenManagement(person)))
            {
                Assert.Equal("10555", Feld<Control>(dialog, "txtDebitorenAccount1").Text);
                // Deleting asks one question. After Yes the dialog closes with DialogResult.OK,
                // and the record is gone when the person is read back.
                Assert.Single(MitDialogen(() => Klick(dialog, "btnLöschen"), DialogResult.Yes));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).DebitorenKreditoren);
        }
    }
}
