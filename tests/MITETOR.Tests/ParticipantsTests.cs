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
    /// <summary>The address book (Participants): the jobs of its label buttons and menus.</summary>
    [Collection("Programm")]
    public class ParticipantsTests : IDisposable
    {
        readonly Programmstart start;

        public ParticipantsTests(Programmstart start)
        {
            this.start = start;
            // What MainFrm does at start, after the login.
            K3Daten.nations.fillNationsList();
        }

        public void Dispose()
        {
            foreach (Form fenster in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<Participants>().Any()).ToList())
                fenster.Dispose();
        }

        /// <summary>The address book as the navigation opens it: a page in a window of its own.</summary>
        static Participants Adressbuch()
        {
            DevExpress.Metro.Navigation.Navigation.Host = null;
            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(null);
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last().Controls.OfType<Participants>().Single();
        }

        [Fact]
        public void ANewContactIsSavedWithItsAddressAndTheContactKinds()
        {
            var adressbuch = Adressbuch();
            Klick(adressbuch, "lblNeuerEintrag");
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
            Feld<Control>(adressbuch, "txtForename").Text = "Erika";
            string nachname = "Muster" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            var rollen = Feld<CheckedComboBoxEdit>(adressbuch, "cbRoles");
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem i in rollen.Properties.GetItems())
                if (i.Value.ToString() == "Participant") i.CheckState = CheckState.Checked;
            var texte = MitDialogen(() => Klick(adressbuch, "lblSave"), f =>
            {
                if (!(f is frmAdress dialog)) return false;
                Feld<Control>(dialog, "txtStreet").Text = "Hauptstraße";
                Feld<Control>(dialog, "txtNr").Text = "5";
                Feld<Control>(dialog, "txtPostal").Text = "70173";
                Feld<Control>(dialog, "mruEdit1").Text = "Stuttgart";
                Klick(dialog, "btnSaveAdress");
                return true;
            });
            Assert.Equal(new[] { "Adress Editor" }, texte);
            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname);
            Assert.Equal(("Erika", "Sehr geehrte Frau", "weiblich", true, true, "admin"), (gespeichert.Vorname, gespeichert.BriefAnrede, gespeichert.Gender, gespeichert.Participant, gespeichert.Payer, gespeichert.Creator));
            var adresse = Assert.Single(gespeichert.TeilnehmerAdresse);
            Assert.Equal(("Hauptadresse", "Hauptstraße", "5", "70173", "Stuttgart", "D"), (adresse.Adressart, adresse.Strasse, adresse.Hausnummer, adresse.PLZ, adresse.Ort, adresse.Landeskennzeichen));
            Assert.Equal(new[] { "Telefon", "Mobil", "eMail", "Fax" }, gespeichert.TeilnehmerKontaktDetails.OrderBy(k => k.Order).Select(k => k.methodName));
        }
    }
}
