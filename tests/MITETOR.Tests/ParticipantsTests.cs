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
        static void Lade(Participants adressbuch, tblTeilnehmer person)
        {
            Waehle(adressbuch, "refreshToolStripMenuItem1");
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
            Lade(adressbuch, person);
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
            Lade(adressbuch, zahler);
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
            Lade(adressbuch, person);

            MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem"), AdressDialog("Zweitweg"));
            Assert.Contains("Zweitweg", Feld<Control>(adressbuch, "lblAdresses").Text);

            // With two addresses the user first picks the one to change.
            MitDialogen(() => Waehle(adressbuch, "ändernToolStripMenuItem1"), f =>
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

            var texte = MitDialogen(() => Waehle(adressbuch, "löschenToolStripMenuItem4"), f =>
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

        /// <summary>Enters an account into the bank dialog and confirms it.</summary>
        static Func<Form, bool> BankDialog(string inhaber, string iban)
        {
            return f =>
            {
                if (!(f is MITETOR.helperForms.bankAccount dialog)) return false;
                Feld<Control>(dialog, "txtInhaber").Text = inhaber;
                Feld<Control>(dialog, "txtIBAN").Text = iban;
                ((Button)dialog.AcceptButton).PerformClick();
                return true;
            };
        }

        [Fact]
        public void ANewAccountOfAPayerIsSavedAndCopiedToItsSubEntriesOnRequest()
        {
            var zahler = Person(Name());
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var adressbuch = Adressbuch();
            Lade(adressbuch, zahler);

            var texte = MitDialogen(() => Waehle(adressbuch, "neuToolStripMenuItem1"), BankDialog("Hans Zahler", "DE89 3704 0044 0532 0130 00"), DialogResult.Yes);

            Assert.Equal(2, texte.Count);
            Session db = start.AusDerDatenbank();
            var konto = Assert.Single(db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank);
            Assert.Equal(("Hans Zahler", "DE89370400440532013000", "37040044"), (konto.KontoInhaber, konto.IBANCode, konto.Blz));
            Assert.Equal("DE89370400440532013000", Assert.Single(db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank).IBANCode);
        }

        [Fact]
        public void AChangedAccountIsHandedOnToTheSameAccountOfSubEntriesAndTheAccountCanBeDeleted()
        {
            var zahler = Person(Name());
            var kind = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            var andere = Person(Name(), p => { p.Payer = false; p.Reference = zahler.TNID; });
            foreach (var (person, inhaber) in new[] { (zahler, "Hans Zahler"), (kind, "Hans Zahler"), (andere, "Eigenes Konto") })
                new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = person, KontoInhaber = inhaber, IBANCode = "DE89370400440532013000", Blz = "37040044", Konto = "0532013000" }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, zahler);

            MitDialogen(() => Waehle(adressbuch, "ändernToolStripMenuItem"), BankDialog("Hans Zahler", "DE02120300000000202051"), DialogResult.Yes);

            Session db = start.AusDerDatenbank();
            Assert.Equal("DE02120300000000202051", db.GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank.Single().IBANCode);
            Assert.Equal(("DE02120300000000202051", "12030000"), (db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank.Single().IBANCode, db.GetObjectByKey<tblTeilnehmer>(kind.TNID).TeilnehmerBank.Single().Blz));
            Assert.Equal("DE89370400440532013000", db.GetObjectByKey<tblTeilnehmer>(andere.TNID).TeilnehmerBank.Single().IBANCode);

            Assert.Single(MitDialogen(() => Waehle(adressbuch, "löschenToolStripMenuItem2"), DialogResult.Yes));
            Assert.Empty(start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(zahler.TNID).TeilnehmerBank);
        }

        [Fact]
        public void AnEMailTypedIntoTheContactDetailsIsSavedAndJoinsTheMailingList()
        {
            var person = Person(Name());
            foreach (var art in new[] { "Telefon", "eMail" })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = string.Empty }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);

            var details = Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVContactDetails");
            var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)details.MainView;
            int email = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblContactDetails)zeilen.GetRow(i)).methodName == "eMail");
            Tippe(details, email, "itemContent", "erika@example.org");

            Assert.Equal("erika@example.org", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerKontaktDetails.Single(k => k.methodName == "eMail").itemContent);
            Assert.Equal("erika@example.org", K3Daten.Data.centralTempDataStore.Instance().mailingList[person]);
        }

        [Fact]
        public void AContactDetailIsDeletedFromItsMenu()
        {
            var person = Person(Name());
            foreach (var art in new[] { "Telefon", "Fax" })
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = "0711 1" }.Save();
            var adressbuch = Adressbuch();
            Lade(adressbuch, person);
            var zeilen = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(adressbuch, "dGVContactDetails").MainView;
            zeilen.FocusedRowHandle = Enumerable.Range(0, zeilen.RowCount).Single(i => ((tblContactDetails)zeilen.GetRow(i)).methodName == "Fax");

            Waehle(adressbuch, "löschenToolStripMenuItem1");

            Assert.Equal("Telefon", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(person.TNID).TeilnehmerKontaktDetails.Single().methodName);
            Assert.Equal(1, zeilen.RowCount);
        }

        [Fact]
        public void TheAccountingButtonOpensTheAccountingRecordOfTheChosenEntry()
        {
            var leiter = Person(Name(), p => p.CourseLeader = true);
            var adressbuch = Adressbuch();
            Lade(adressbuch, leiter);
            // The user opens the folded tab group and its accounting tab.
            Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupTabs").Expanded = true;
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(adressbuch, "tabbedControlGroupTabGroup").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(adressbuch, "layoutControlGroupDebitorenKreditoren");

            MitDialogen(() => Klick(adressbuch, "btnBuchhaltungsundAbrechnungsdatenbearbeiten"), f =>
            {
                if (!(f is DebitorenKreditorenManagement konten)) return false;
                Feld<RadioGroup>(konten, "radioGroup1").SelectedIndex = 1;
                Feld<Control>(konten, "txtKreditorenAccount1").Text = "70011";
                Klick(konten, "btnSpeichern");
                konten.Close();
                return true;
            });

            Assert.Equal("70011", start.AusDerDatenbank().GetObjectByKey<tblTeilnehmer>(leiter.TNID).DebitorenKreditoren.Single().Kreditorennummer1);
        }

        [Fact]
        public void TheExcelImportAddsThePersonsOfTheListNotInTheAddressBookYet()
        {
            var vorhanden = Person(Name());
            string neu = Name();
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var mappe = new ClosedXML.Excel.XLWorkbook())
            {
                var blatt = mappe.Worksheets.Add("Personen");
                string[][] zeilen = { new[] { "Vorname", "Nachname", "E-Mail", "Straße", "PLZ", "Ort" }, new[] { "Hans", vorhanden.Nachname, "", "", "", "" }, new[] { "Ida", neu, "ida@example.org", "Hauptstr. 1", "70173", "Stuttgart" } };
                for (int z = 0; z < zeilen.Length; z++)
                    for (int s = 0; s < zeilen[z].Length; s++)
                        blatt.Cell(z + 1, s + 1).Value = zeilen[z][s];
                mappe.SaveAs(datei);
            }

            var adressbuch = Adressbuch();
            try
            {
                MitDialogen(() => Leiste(adressbuch, "barButtonItemImportFromExcel"), f =>
                {
                    if (f is MITETOR.Import.frmImport import)
                    {
                        var knoepfe = Alle(import).OfType<SimpleButton>().ToList();
                        import.BeginInvoke(new Action(() =>
                        {
                            KlickAuf(knoepfe.Single(k => k.Text == "Excel-Liste öffnen"));
                            KlickAuf(knoepfe.Single(k => k.Text == "Neue Personen anlegen"));
                            import.DialogResult = DialogResult.OK;
                        }));
                        return true;
                    }
                    return DateiDialog(f, datei);
                });
            }
            finally
            {
                System.IO.File.Delete(datei);
            }

            var db = start.AusDerDatenbank();
            Assert.Equal(1, new XPQuery<tblTeilnehmer>(db).Count(t => t.Nachname == vorhanden.Nachname));
            var person = new XPQuery<tblTeilnehmer>(db).Single(t => t.Nachname == neu);
            Assert.Equal(("Ida", true, "ida@example.org", "Stuttgart"), (person.Vorname, person.Participant, person.getEMail, person.TeilnehmerAdresse.Single().Ort));
        }
    }
}
