/*
 * Drives the bookings workspace's address book through its controls the way a user would, then
 * checks the result in the database or in the names the menu returns. Both tests run in the shared
 * Programm collection, so they work on the program started by the Programmstart fixture and cannot
 * assume an empty database. The first test can find its own row only because the surname gets a
 * random suffix.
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
    /// <summary>The address book of the bookings workspace.</summary>
    [Collection("Programm")]
    public class AdressbuchTests
    {
        /// <summary>
        /// The started program that the collection shares; the saved person is read back through
        /// its AusDerDatenbank().
        /// </summary>
        readonly Programmstart start;

        public AdressbuchTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void ANewPersonIsSavedWithTheLetterSalutationOfItsSalutation()
        {
            // Six hex characters of a new GUID make the surname unique, so SingleOrDefault below
            // matches only this run's person even when earlier runs left people behind.
            string nachname = "Neumann" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var adressbuch = (Participants)Buchungen("Adressbuch");
            Klick(adressbuch, "lblNeuerEintrag");
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Herr";
            Feld<Control>(adressbuch, "txtForename").Text = "Max";
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            // Ticks the Participant role, which the assertion below expects to be stored as true.
            Feld<CheckedComboBoxEdit>(adressbuch, "cbRoles").Properties.GetItems().Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(i => (string)i.Value == "Participant").CheckState = CheckState.Checked;
            var meldungen = MitDialogen(() => Klick(adressbuch, "lblSave"));

            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).SingleOrDefault(t => t.Nachname == nachname);
            // If no row was saved, the texts of the dialogs raised by the save become the failure
            // message, so a check that blocked the save shows up in the test output.
            Assert.True(gespeichert != null, string.Join(" | ", meldungen));
            // Letter salutation and gender are never typed; they must be derived from the
            // salutation chosen in cboAnrede.
            Assert.Equal(("Max", true, "Sehr geehrter Herr", "männlich"), (gespeichert.Vorname, gespeichert.Participant, gespeichert.BriefAnrede, gespeichert.Gender));
        }

        [Fact]
        public void TheNewsletterManagerOpensFromTheMenusFurtherFunctions()
        {
            var adressbuch = (Participants)Buchungen("Adressbuch");
            var weitere = Feld<DevExpress.XtraBars.PopupMenu>(adressbuch, "popupMenu2").ItemLinks.Select(l => l.Item).OfType<DevExpress.XtraBars.BarSubItem>().Single(s => s.Caption == "Weitere Funktionen");
            // The submenu and its item are found by caption, so renaming either in the menu makes
            // Single throw before the assertion runs.
            Assert.Contains("NewsletterVerwalten", MitBestaetigung(() => KlickAuf(weitere.ItemLinks.Single(l => l.Caption == "Newsletter Verteiler verwalten")), f => false));
        }
    }
}
