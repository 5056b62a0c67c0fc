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
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();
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

        /// <summary>A stored person as the address book makes one: salutation, role, payer.</summary>
        static tblTeilnehmer Person(string nachname, Action<tblTeilnehmer> mehr = null)
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { Anrede = "Herr", Vorname = "Hans", Nachname = nachname, DisplayName = nachname + ", Hans", Participant = true, Payer = true };
            mehr?.Invoke(person);
            person.Save();
            return person;
        }

        static tblAdresse Adresse(tblTeilnehmer person, string strasse, string art = "Hauptadresse")
        {
            var adresse = new tblAdresse(person.Session) { RefToTblTeilnehmerAd = person, Adressart = art, Strasse = strasse, Hausnummer = "1", PLZ = "70173", Ort = "Stuttgart", Landeskennzeichen = "D" };
            adresse.Save();
            return adresse;
        }

        static string Name() => "N" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Refreshes the list (its context menu) and clicks the person's row, which loads it into the form.</summary>
        static void Waehle(Participants adressbuch, tblTeilnehmer person)
        {
            Menue(adressbuch, "refreshToolStripMenuItem1");
            var liste = Feld<CustomerListUserControl>(adressbuch, "customerListUserControl2");
            var zeilen = liste.gridViewTeilnehmerListe;
            zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblTeilnehmer)zeilen.GetRow(i)).TNID == person.TNID);
            KlickAuf(liste.dGVTeilnehmerliste);
        }

        /// <summary>Fills the address dialog with a street and saves it.</summary>
        static Func<Form, bool> AdressDialog(string strasse)
        {
            return f =>
            {
                if (!(f is frmAdress dialog)) return false;
                Feld<Control>(dialog, "txtStreet").Text = strasse;
                Feld<Control>(dialog, "txtNr").Text = "5";
                Feld<Control>(dialog, "txtPostal").Text = "70173";
                Feld<Control>(dialog, "mruEdit1").Text = "Stuttgart";
                Klick(dialog, "btnSaveAdress");
                return true;
            };
        }

        static void Rolle(Participants adressbuch, string rolle)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem i in Feld<CheckedComboBoxEdit>(adressbuch, "cbRoles").Properties.GetItems())
                if (i.Value.ToString() == rolle) i.CheckState = CheckState.Checked;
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
            Rolle(adressbuch, "Participant");
            var texte = MitDialogen(() => Klick(adressbuch, "lblSave"), AdressDialog("Hauptstraße"));
            Assert.Equal(new[] { "Adress Editor" }, texte);
            var gespeichert = new XPQuery<tblTeilnehmer>(start.AusDerDatenbank()).Single(t => t.Nachname == nachname);
            Assert.Equal(("Erika", "Sehr geehrte Frau", "weiblich", true, true, "admin"), (gespeichert.Vorname, gespeichert.BriefAnrede, gespeichert.Gender, gespeichert.Participant, gespeichert.Payer, gespeichert.Creator));
            var adresse = Assert.Single(gespeichert.TeilnehmerAdresse);
            Assert.Equal(("Hauptadresse", "Hauptstraße", "5", "70173", "Stuttgart", "D"), (adresse.Adressart, adresse.Strasse, adresse.Hausnummer, adresse.PLZ, adresse.Ort, adresse.Landeskennzeichen));
            Assert.Equal(new[] { "Telefon", "Mobil", "eMail", "Fax" }, gespeichert.TeilnehmerKontaktDetails.OrderBy(k => k.Order).Select(k => k.methodName));
        }

        [Fact]
        public void AStoredContactChosenInTheListIsShownAndSavedWithTheChanges()
        {
            var person = Person(Name());
            var adressbuch = Adressbuch();
            Waehle(adressbuch, person);
            Assert.Equal((person.Nachname, "Hans"), (Feld<Control>(adressbuch, "txtSurename").Text, Feld<Control>(adressbuch, "txtForename").Text));

            Feld<Control>(adressbuch, "txtForename").Text = "Johann";
            Rolle(adressbuch, "Courseleader");
            Assert.Empty(MitDialogen(() => Klick(adressbuch, "btnSaveGrunddaten")));

            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID);
            Assert.Equal(("Johann", true, true), (gespeichert.Vorname, gespeichert.CourseLeader, gespeichert.Participant));
        }

        [Fact]
        public void ASubEntryBelongsToItsPayerAndStartsWithThePayersAddress()
        {
            var zahler = Person(Name());
            Adresse(zahler, "Zahlerweg");
            var adressbuch = Adressbuch();
            Waehle(adressbuch, zahler);
            Klick(adressbuch, "lblNeuerUntereintrag");
            Assert.False(Feld<CheckEdit>(adressbuch, "chkSelfpayer").Checked);
            Feld<ComboBoxEdit>(adressbuch, "cboAnrede").EditValue = "Frau";
            Feld<Control>(adressbuch, "txtForename").Text = "Tina";
            string nachname = Name();
            Feld<Control>(adressbuch, "txtSurename").Text = nachname;
            Rolle(adressbuch, "Participant");
            string vorgeschlagen = null;
            MitDialogen(() => Klick(adressbuch, "lblSave"), f =>
            {
                if (!(f is frmAdress dialog)) return false;
                vorgeschlagen = Feld<Control>(dialog, "txtStreet").Text;
                Klick(dialog, "btnSaveAdress");
                return true;
            });

            Assert.Equal("Zahlerweg", vorgeschlagen);
            Session db = start.AusDerDatenbank();
            var kind = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == nachname);
            Assert.Equal((false, zahler.TNID, zahler.TNID), (kind.Payer, kind.Reference, kind.GroupIndex));
            Assert.Equal("Zahlerweg", Assert.Single(kind.TeilnehmerAdresse).Strasse);
            Assert.Equal(zahler.TNID, db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).GroupIndex);
        }

        [Fact]
        public void AddressesAreAddedChangedAndDeletedFromTheirContextMenu()
        {
            var person = Person(Name());
            var erste = Adresse(person, "Erstweg");
            var adressbuch = Adressbuch();
            Waehle(adressbuch, person);

            MitDialogen(() => Menue(adressbuch, "neuToolStripMenuItem"), AdressDialog("Zweitweg"));
            Assert.Contains("Zweitweg", Feld<Control>(adressbuch, "lblAdresses").Text);

            // With two addresses the user first picks the one to change.
            MitDialogen(() => Menue(adressbuch, "ändernToolStripMenuItem1"), f =>
            {
                if (f is MITETOR.helperForms.LookupEditSelector auswahl)
                {
                    auswahl.leAdressSelector.EditValue = erste.Oid;
                    auswahl.DialogResult = DialogResult.OK;
                    return true;
                }
                return AdressDialog("Erstallee")(f);
            });
            Assert.Equal(new[] { "Erstallee", "Zweitweg" }, new XPQuery<tblAdresse>(start.AusDerDatenbank()).Where(a => a.RefToTblTeilnehmerAd.TNID == person.TNID).Select(a => a.Strasse).OrderBy(a => a).ToArray());

            var texte = MitDialogen(() => Menue(adressbuch, "löschenToolStripMenuItem4"), f =>
            {
                if (!(f is MITETOR.helperForms.LookupEditSelector auswahl)) return false;
                auswahl.leAdressSelector.EditValue = erste.Oid;
                auswahl.DialogResult = DialogResult.OK;
                return true;
            }, DialogResult.Yes);
            Assert.Equal(2, texte.Count);
            Assert.Equal("Zweitweg", new XPQuery<tblAdresse>(start.AusDerDatenbank()).Single(a => a.RefToTblTeilnehmerAd.TNID == person.TNID).Strasse);
            Assert.DoesNotContain("Erstallee", Feld<Control>(adressbuch, "lblAdresses").Text);
        }
    }
}
