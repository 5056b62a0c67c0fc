using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>Locations, settings, statistics, certificates, SMS and the other screens of P16.</summary>
    [Collection("Programm")]
    public class StandorteEinstellungenTests
    {
        readonly Programmstart start;

        public StandorteEinstellungenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>The locations screen as the administration tile opens it (with the countries the start lists).</summary>
        static frmKursstandorte Standorte()
        {
            nations.fillNationsList();
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmKursstandorte>(null));
            return Application.OpenForms.OfType<frmKursstandorte>().Last();
        }

        /// <summary>Picks a location in the list as the user clicks it.</summary>
        static List<string> Waehle(frmKursstandorte orte, tblKursstandorte standort)
        {
            var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(orte, "gridStandorte");
            liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => ((tblKursstandorte)liste.GetRow(i)).KursStandortID == standort.KursStandortID);
            return MitDialogen(() => Klick(orte, "dGVStandorte"));
        }

        /// <summary>Brings the tab pages (of tab controls or of layout groups) holding a control to the front, as the user does before using it.</summary>
        static void Reiter(object bildschirm, string feld)
        {
            Control ziel = Feld<Control>(bildschirm, feld);
            var element = bildschirm.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Select(f => f.GetValue(bildschirm)).OfType<DevExpress.XtraLayout.LayoutControlItem>().FirstOrDefault(i => i.Control == ziel);
            for (var gruppe = element?.Parent; gruppe != null; gruppe = gruppe.Parent)
                gruppe.Selected = true;
            for (Control c = ziel; c != null; c = c.Parent)
                if (c is TabPage seite && seite.Parent is TabControl reiter)
                    reiter.SelectedTab = seite;
            Application.DoEvents();
        }

        static void KlickImReiter(object bildschirm, string feld)
        {
            Reiter(bildschirm, feld);
            Klick(bildschirm, feld);
        }

        static void Tippe(object bildschirm, string feld, object wert)
        {
            Feld<DevExpress.XtraEditors.BaseEdit>(bildschirm, feld).EditValue = wert;
        }

        [Fact]
        public void ANewLocationIsSavedWithItsAddressAndThenANewRoomWithItsLimitRentAndOpeningHours()
        {
            using (var orte = Standorte())
            {
                Klick(orte, "lblNeuerStandort");
                Tippe(orte, "txtStandortname", "Studio Mitte");
                Tippe(orte, "txtKurzBezeichnung", "SM");
                Tippe(orte, "cboLandeskennzeichen", "D");
                Tippe(orte, "txtPLZ", "10115");
                Tippe(orte, "txtOrt", "Berlin");
                Tippe(orte, "txtStrasse", "Invalidenstraße");
                Tippe(orte, "txtHausnummer", "12");
                Tippe(orte, "txtTelefon", "030 123456");
                var texte = MitDialogen(() => Klick(orte, "lblSaveStandort"));
                Assert.Equal(new[] { "Bitte beachten Sie, dass Sie noch Räume zu dem Standort anlegen müssen, sonst kann dieser Standort nicht weiter verwendet werden." }, texte);

                Session db = start.AusDerDatenbank();
                var standort = db.FindObject<tblKursstandorte>(new DevExpress.Data.Filtering.BinaryOperator("Standortname", "Studio Mitte"));
                Assert.Equal(("SM", "D", "10115", "Berlin", "Invalidenstraße", "12", "030 123456", true), (standort.Standortkuerzel, standort.Landeskennzeichen, standort.PLZ, standort.Standort, standort.Strasse, standort.STHausnummer, standort.TelefonZentrale, standort.Aktiv));

                Klick(orte, "lblNewRoom");
                Tippe(orte, "txtStandortDetailName", "Saal 1");
                Tippe(orte, "txtTeilnehmerLimit", "12");
                Tippe(orte, "txtMietpreis", "40");
                Reiter(orte, "btnBasiskalenderNormaleZeiten");
                Klick(orte, "btnBasiskalenderNormaleZeiten");
                Assert.Empty(MitDialogen(() => Klick(orte, "lblSaveRaum")));

                var raum = start.AusDerDatenbank().FindObject<tblKursortDetails>(new DevExpress.Data.Filtering.BinaryOperator("Raum", "Saal 1"));
                Assert.Equal((standort.KursStandortID, 12, 40m, true), (raum.refTotblKurstandorte.KursStandortID, raum.TeilnehmerLimit, raum.Mietpreis, raum.Aktiv));
                Assert.All(raum.getWeekTimeTable().Data, t => Assert.Equal(("09:00", "17:00"), (t.startTimeDayString, t.endTimeAfternoonString)));
            }
        }

        /// <summary>A location as the screen saves it, with rooms.</summary>
        static tblKursstandorte Standort(string name, params string[] raeume)
        {
            var standort = new tblKursstandorte(XpoDefault.Session) { Standortname = name, Standort = "Köln", Standortkuerzel = name.Substring(0, 2), Strasse = "Ring", STHausnummer = "1", PLZ = "50667", Landeskennzeichen = "D", Aktiv = true };
            standort.Save();
            foreach (string raum in raeume)
                new tblKursortDetails(XpoDefault.Session) { Raum = raum, refTotblKurstandorte = standort, tblKursstandorte = standort, TeilnehmerLimit = 10, Aktiv = true }.Save();
            return standort;
        }

        static tblKursortDetails Raum(tblKursstandorte standort, string name) =>
            new XPQuery<tblKursortDetails>(XpoDefault.Session).Single(r => r.Raum == name && r.refTotblKurstandorte.KursStandortID == standort.KursStandortID);

        /// <summary>
        /// A room the course planning uses is not deleted, an unused one is after the question;
        /// a location is deleted only once it has no rooms.
        /// </summary>
        [Fact]
        public void ARoomInUseAndALocationWithRoomsAreNotDeletedUnusedOnesAre()
        {
            var standort = Standort("Halle Nord", "Halle A", "Halle B");
            var leer = Standort("Altbau");
            new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Turnen", KursRaumID = Raum(standort, "Halle A") }.Save();

            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Tippe(orte, "leDetails", Raum(standort, "Halle A").IDtblStandortDetails);
                Assert.Equal(new[] { "Möchten Sie den Raum wirklich löschen?", "Dieser Raum ist in der Kursplanung bereits verwendet worden und kann deshalb nicht gelöscht werden." }, MitDialogen(() => Klick(orte, "lblDeleteRaum"), DialogResult.Yes));
                Tippe(orte, "leDetails", Raum(standort, "Halle B").IDtblStandortDetails);
                MitDialogen(() => Klick(orte, "lblDeleteRaum"), DialogResult.Yes);
                Assert.Single(MitDialogen(() => Klick(orte, "lblDeleteStandort"), DialogResult.Yes));

                Waehle(orte, leer);
                Assert.Equal(new[] { "Möchten Sie den Standort wirklich löschen?" }, MitDialogen(() => Klick(orte, "lblDeleteStandort"), DialogResult.Yes));
            }
            Session db = start.AusDerDatenbank();
            Assert.Equal(new[] { "Halle A" }, new XPQuery<tblKursortDetails>(db).Where(r => r.refTotblKurstandorte.KursStandortID == standort.KursStandortID).Select(r => r.Raum).ToList());
            Assert.NotNull(db.GetObjectByKey<tblKursstandorte>(standort.KursStandortID));
            Assert.Null(db.GetObjectByKey<tblKursstandorte>(leer.KursStandortID));
        }

        static void TasteLos(object bildschirm, string feld, Keys taste)
        {
            typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Feld<Control>(bildschirm, feld), new object[] { new KeyEventArgs(taste) });
            Application.DoEvents();
        }

        /// <summary>A complete postal code brings the towns it has in that country; an unknown one is reported.</summary>
        [Fact]
        public void APostalCodeTypedForALocationBringsItsTown()
        {
            foreach (var (land, plz, ort) in new[] { ("D", "79098", "Freiburg im Breisgau"), ("CH", "1700", "Fribourg"), ("CH", "1700", "Granges-Paccot") })
                new tblPostalCodes(XpoDefault.Session) { countryCode = land, postalCode = plz, city = ort }.Save();
            using (var orte = Standorte())
            {
                Klick(orte, "lblNeuerStandort");
                Tippe(orte, "cboLandeskennzeichen", "CH");
                Feld<Control>(orte, "txtPLZ").Text = "1700";
                TasteLos(orte, "txtPLZ", Keys.D0);
                var stadt = Feld<DevExpress.XtraEditors.MRUEdit>(orte, "txtOrt");
                Assert.Equal(new[] { "Fribourg", "Granges-Paccot" }, stadt.Properties.Items.Cast<object>().Select(o => o.ToString()).OrderBy(o => o));

                Tippe(orte, "cboLandeskennzeichen", "D");
                Feld<Control>(orte, "txtPLZ").Text = "7909";
                TasteLos(orte, "txtPLZ", Keys.D9);
                Feld<Control>(orte, "txtPLZ").Text = "79098";
                TasteLos(orte, "txtPLZ", Keys.D8);
                Assert.Equal("Freiburg im Breisgau", stadt.Text);

                Feld<Control>(orte, "txtPLZ").Text = "79099";
                Assert.Single(MitDialogen(() => TasteLos(orte, "txtPLZ", Keys.D9)));
            }
        }

        /// <summary>A contact person is linked to the location picked and shown with it; the menu removes the link.</summary>
        [Fact]
        public void AContactPersonIsLinkedToTheLocationAndRemovedAgain()
        {
            var standort = Standort("Haus am See", "Seeraum");
            var hausmeister = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Hans", Nachname = "Wart", Anrede = "Herr", DisplayName = "Wart, Hans", MultiplikatorBeschreibung = "Hausmeister" };
            hausmeister.Save();
            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Tippe(orte, "leListOfNames", hausmeister.TNID);
                Reiter(orte, "btnAddAnsprechpartner");
                Klick(orte, "btnAddAnsprechpartner");

                var verknuepft = new XPQuery<tblNMStandortTeilnehmer>(start.AusDerDatenbank()).Where(n => n.RefIDtblStandort.KursStandortID == standort.KursStandortID).ToList();
                Assert.Equal(new[] { hausmeister.TNID }, verknuepft.Select(n => n.RefIDtblTeilnehmer));
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(orte, "gridAnsprechpartner");
                Assert.Equal("Wart", liste.GetDataRow(0)["Nachname"]);

                liste.FocusedRowHandle = 0;
                Feld<ToolStripMenuItem>(orte, "löschenToolStripMenuItem").PerformClick();
                Assert.Empty(new XPQuery<tblNMStandortTeilnehmer>(start.AusDerDatenbank()).Where(n => n.RefIDtblStandort.KursStandortID == standort.KursStandortID));
            }
        }

        static string Preise(decimal pauschale)
        {
            var preise = new CBasePriceCourseUnit();
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 80m });
            preise.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Raumpauschale", basePriceNetto = pauschale, isExtrakostenData = true, selectedExtrakosten = true });
            var termin = new tblKursTimeline();
            termin.setPriceInformation(preise);
            return termin.PriceInformation;
        }

        static decimal Pauschale(string preise) => new tblKursTimeline().getPriceInformation(preise).Data[1].basePriceNetto;

        /// <summary>
        /// The price adjustment puts the room's new flat fee on its course dates from the day chosen
        /// on, and on their bookings not yet billed.
        /// </summary>
        [Fact]
        public void ThePriceAdjustmentPutsTheNewFlatFeeOnTheRoomsDatesFromTheChosenDayAndOnUnbilledBookings()
        {
            var standort = Standort("Tanzschule", "Spiegelsaal");
            var raum = Raum(standort, "Spiegelsaal");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Salsa", KursRaumID = raum };
            kurs.Save();
            var termine = new[] { -7, 7 }.Select(t => new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursRaumID = raum, StartTime = DateTime.Today.AddDays(t).AddHours(19), EndTime = DateTime.Today.AddDays(t).AddHours(20), PriceInformation = Preise(10m) }).ToList();
            termine.ForEach(t => t.Save());
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Tänzerin" };
            person.Save();
            var offen = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termine[1], RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, PriceInformation = Preise(10m) };
            var abgerechnet = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termine[1], RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, InAbrechnungEingetragen = true, PriceInformation = Preise(10m) };
            offen.Save();
            abgerechnet.Save();

            using (var orte = Standorte())
            {
                Waehle(orte, standort);
                Tippe(orte, "leDetails", raum.IDtblStandortDetails);
                Tippe(orte, "txtKundenumlageJeEintritt", "12,50");
                Reiter(orte, "btnPreisanpassung");
                var fragen = MitDialogen<helperForms.frmGetDateDialog>(() => Klick(orte, "btnPreisanpassung"), tag =>
                {
                    Feld<DevExpress.XtraEditors.DateEdit>(tag, "dateEdit1").DateTime = DateTime.Today;
                    Klick(tag, "btnOK");
                }, DialogResult.Yes);
                Assert.Single(fragen);
            }
            Session db = start.AusDerDatenbank();
            Assert.Equal((10m, 12.5m), (Pauschale(db.GetObjectByKey<tblKursTimeline>(termine[0].AutoIDKursDates).PriceInformation), Pauschale(db.GetObjectByKey<tblKursTimeline>(termine[1].AutoIDKursDates).PriceInformation)));
            Assert.Equal((12.5m, 10m), (Pauschale(db.GetObjectByKey<tblNMKurseTeilnehmer>(offen.AutoIDNMKursTeilnehmer).PriceInformation), Pauschale(db.GetObjectByKey<tblNMKurseTeilnehmer>(abgerechnet.AutoIDNMKursTeilnehmer).PriceInformation)));
        }

        /// <summary>With regions in use, the region chosen for a location colours its rooms and all its course dates.</summary>
        [Fact]
        public void TheRegionOfALocationColoursItsRoomsAndCourseDates()
        {
            var einstellungen = publicProperties.Instance().PropertiesClass;
            var vorher = (einstellungen.nutzeLocationGebietserweiterung, einstellungen.LocationsGebietsErweiterung);
            var sued = new gebietsLocations { Bundesland = "Bayern", Code = "BY", colorCode = System.Drawing.Color.SeaGreen };
            var standort = Standort("Alpenblick", "Gipfel", "Tal");
            var termin = new tblKursTimeline(XpoDefault.Session) { KursRaumID = Raum(standort, "Tal"), StartTime = DateTime.Today.AddHours(10), EndTime = DateTime.Today.AddHours(11) };
            termin.Save();
            try
            {
                einstellungen.nutzeLocationGebietserweiterung = true;
                einstellungen.LocationsGebietsErweiterung = new System.ComponentModel.BindingList<gebietsLocations> { new gebietsLocations { Bundesland = "Hessen", Code = "HE", colorCode = System.Drawing.Color.Orange }, sued };
                using (var orte = Standorte())
                {
                    Waehle(orte, standort);
                    Tippe(orte, "leGebiete", "BY");
                }
            }
            finally
            {
                (einstellungen.nutzeLocationGebietserweiterung, einstellungen.LocationsGebietsErweiterung) = vorher;
            }
            Session db = start.AusDerDatenbank();
            Assert.All(new XPQuery<tblKursortDetails>(db).Where(r => r.refTotblKurstandorte.KursStandortID == standort.KursStandortID), r => Assert.Equal(sued.colorCode.ToArgb(), r.RaumFarbe));
            Assert.Equal(sued.colorCode.ToArgb(), db.GetObjectByKey<tblKursTimeline>(termin.AutoIDKursDates).KursFarbe);
        }

        /// <summary>Without any placeholder the screen makes the "**temp" location with a room, which cannot be opened for editing.</summary>
        [Fact]
        public void TheScreenKeepsAPlaceholderLocationThatCannotBeEdited()
        {
            foreach (var platzhalter in new XPQuery<tblKursstandorte>(XpoDefault.Session).Where(s => s.Standortname.Contains("**")).ToList())
                platzhalter.Delete();
            using (var orte = Standorte())
            {
                var platzhalter = new XPQuery<tblKursstandorte>(start.AusDerDatenbank()).Single(s => s.Standortname == "**temp");
                Assert.Equal(new[] { "**noch zu definieren" }, new XPQuery<tblKursortDetails>(start.AusDerDatenbank()).Where(r => r.refTotblKurstandorte.KursStandortID == platzhalter.KursStandortID).Select(r => r.Raum));
                Assert.Equal(new[] { "Dieser Standort kann nicht bearbeitet werden" }, Waehle(orte, platzhalter));
                Assert.Equal("", Feld<Control>(orte, "txtStandortname").Text);
            }
        }

        /// <summary>The settings centre as the administration tile shows it: a page that loads what is stored each time it becomes visible.</summary>
        static void Einstellungen(Action<propertyKO> job)
        {
            using (var fenster = new Form { Size = new System.Drawing.Size(1200, 800) })
            {
                var einstellungen = new propertyKO { Dock = DockStyle.Fill };
                fenster.Controls.Add(einstellungen);
                MitDialogen(() => Zeige(fenster));
                job(einstellungen);
            }
        }

        static void Menue(object bildschirm, string eintrag) => KlickAuf(Feld<List<DevExpress.XtraBars.BarItemLink>>(Feld<DevExpress.XtraBars.BarItem>(bildschirm, eintrag), "links")[0]);

        /// <summary>
        /// Saving the settings writes them to the settings file and puts them in force; where the
        /// licence is the Light edition, the module switches follow the licence and the user is told.
        /// </summary>
        [Fact]
        public void SavingTheSettingsWritesTheFileAndInTheLightEditionTheModulesFollowTheLicence()
        {
            string datei = Path.Combine(streamHelper.AssemblyDirectory, "xml", "pro.pop");
            byte[] vorher = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
            var lizenz = SerialServiceData.SerialDataInternal;
            var licht = lizenz.hasLightVersion;
            var inKraft = publicProperties.Instance().PropertiesClass;
            var gutschein = inKraft.nutzeGutscheinModul;
            try
            {
                Einstellungen(ko =>
                {
                    var werte = (CProperties)Feld<DevExpress.XtraVerticalGrid.PropertyGridControl>(ko, "propertyGridControlEinstellungen").SelectedObject;
                    werte.nutzeGutscheinModul = CProperties.boolVal.ja;
                    Assert.Empty(MitDialogen(() => Menue(ko, "barButtonItemSaveProps")));
                    using (var gespeichert = File.OpenRead(datei))
                        Assert.Equal(CProperties.boolVal.ja, ((CProperties)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(gespeichert)).nutzeGutscheinModul);

                    lizenz.hasLightVersion = true;
                    Assert.Equal(new[] { "Durch die Ausgestaltung des gewählten Lizenzmodells können evtl. nicht alle Eingabe übernommen werden." }, MitDialogen(() => Menue(ko, "barButtonItemSaveProps")));
                    Assert.Equal(CProperties.boolVal.nein, publicProperties.Instance().PropertiesClass.nutzeGutscheinModul);
                });
            }
            finally
            {
                lizenz.hasLightVersion = licht;
                inKraft.nutzeGutscheinModul = gutschein;
                publicProperties.Instance().PropertiesClass = inKraft;
                if (vorher == null) File.Delete(datei);
                else File.WriteAllBytes(datei, vorher);
            }
        }

        /// <summary>
        /// The settings kept in the database (payment methods, regions, duty groups) are stored
        /// by their pages' save buttons and shown again the next time the settings centre opens.
        /// </summary>
        [Fact]
        public void SettingsKeptInTheDatabaseAreStoredAndShownAgain()
        {
            Einstellungen(ko =>
            {
                ((PaymentMethodList)Feld<object>(ko, "pList")).ClientConfiguration.Add(new paymentItem { NameDesZahlverfahrens = "Quartalsweise", anzahlZahlungen = 4 });
                KlickImReiter(ko, "btnSavePaymentMethods");
                ((GebieteBindiglist)Feld<object>(ko, "GebieteClient")).ClientConfiguration.Add(new gebietsEintraege { Gebietsname = "Tirol" });
                KlickImReiter(ko, "btnSaveGebietsliste");
                Feld<System.ComponentModel.BindingList<K3Daten.Data.Dienstgruppen>>(ko, "dienstgruppen_liste").Add(new K3Daten.Data.Dienstgruppen { Dienstgruppe = "Nachtdienst", KstEndung = "07" });
                KlickImReiter(ko, "simpleButton_dienstgruppen");
            });
            Einstellungen(ko =>
            {
                Assert.Contains(Feld<PaymentMethodList>(ko, "pList").ClientConfiguration, p => p.NameDesZahlverfahrens == "Quartalsweise" && p.anzahlZahlungen == 4);
                Assert.Contains(Feld<GebieteBindiglist>(ko, "GebieteClient").ClientConfiguration, g => g.Gebietsname == "Tirol");
                Assert.Contains(Feld<System.ComponentModel.BindingList<K3Daten.Data.Dienstgruppen>>(ko, "dienstgruppen_liste"), d => d.Dienstgruppe == "Nachtdienst" && d.KstEndung == "07");
            });
        }

        /// <summary>
        /// The SEPA tool gives every running booking paid from an account the mandate reference
        /// of that account (made once per account); expired bookings, discount cards and
        /// cancellation tariffs stay without.
        /// </summary>
        [Fact]
        public void TheSepaToolGivesRunningBookingsTheMandateReferenceOfTheirAccount()
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Zahlerin" };
            person.Save();
            new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = person, IBANCode = "DE02120300000000202051" }.Save();
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { tarifDefinition = tblMitgliedschaft.tarifArt.Mitgliedschaft };
            var karte = new tblMitgliedschaft(XpoDefault.Session) { Rabattkarte = true };
            tarif.Save();
            karte.Save();
            var buchungen = new[] { (tarif, false), (tarif, false), (tarif, true), (karte, false) }
                .Select(b => new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = b.Item1, Expired = b.Item2 }).ToList();
            buchungen.ForEach(b => b.Save());

            Einstellungen(ko => KlickImReiter(ko, "btnSEPAMandatsreferenzenerstellen"));

            Session db = start.AusDerDatenbank();
            var referenzen = buchungen.Select(b => db.GetObjectByKey<tblTarifeTeilnehmer>(b.AutoIDNMTeilnehmerTarife).SEPAMandatsReference).ToList();
            string konto = new XPQuery<tblKonto>(db).Single(k => k.RefTotblTeilnehmerKTO.TNID == person.TNID).SEPAMandatsReferenz;
            Assert.StartsWith(person.TNID + "-", konto);
            Assert.Equal(new[] { konto, konto, null, null }, referenzen.Select(r => string.IsNullOrEmpty(r) ? null : r));
        }

        /// <summary>A saved view is deleted after the question, a document view together with its layout partner.</summary>
        [Fact]
        public void ASavedViewIsDeletedWithItsLayoutPartner()
        {
            var ansichten = new[] { ("Teilnehmer.kopktl", ".kopktl"), ("Teilnehmer.xmlRes", ".xmlRes"), ("Umsatz.koChartMoney", ".koChartMoney") }
                .Select(a => new centralStorageEngine(XpoDefault.Session) { DocName = a.Item1, docExt = a.Item2 }).ToList();
            ansichten.ForEach(a => a.Save());
            Einstellungen(ko =>
            {
                var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(ko, "gridAnsichten");
                foreach (string name in new[] { "Teilnehmer.kopktl", "Umsatz.koChartMoney" })
                {
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => ((centralStorageEngine)liste.GetRow(i)).DocName == name);
                    Assert.Equal(new[] { "Möchten Sie: " + name + " wirklich löschen?" }, MitDialogen(() => KlickImReiter(ko, "btnDeleteAnsicht"), DialogResult.Yes));
                }
            });
            Session db = start.AusDerDatenbank();
            Assert.All(ansichten, a => Assert.Null(db.GetObjectByKey<centralStorageEngine>(a.Oid)));
        }

        /// <summary>
        /// Ordering the contact details gives each kind named in the ordering settings its number
        /// and every other kind of the basic texts the number 100.
        /// </summary>
        [Fact]
        public void OrderingTheContactDetailsNumbersTheKindsAsSetAndTheOthersLast()
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Kontaktreich" };
            person.Save();
            var details = new[] { "Mobil", "eMail", "Fax" }.Select(art => new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = art + "-Wert" }).ToList();
            details.ForEach(d => d.Save());
            var reihenfolge = publicProperties.Instance().ContactsOrdering;
            publicProperties.Instance().ContactsOrdering = new KursOrganizer.classes.ContactsOrderingCollection { Configuration = { new KursOrganizer.classes.ContactOrdering { MethodName = "eMail", OrderNumber = 1 }, new KursOrganizer.classes.ContactOrdering { MethodName = "Mobil", OrderNumber = 2 } } };
            try
            {
                Einstellungen(ko => Assert.Single(MitDialogen(() => KlickImReiter(ko, "btnOrderContactDetails"), DialogResult.Yes)));
            }
            finally
            {
                publicProperties.Instance().ContactsOrdering = reihenfolge;
            }
            Session db = start.AusDerDatenbank();
            Assert.Equal(new[] { 2, 1, 100 }, details.Select(d => db.GetObjectByKey<tblContactDetails>(d.AutoIDCD).Order));
        }

        static frmPivotTeilnehmerlisten Statistik()
        {
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmPivotTeilnehmerlisten>(null));
            return Application.OpenForms.OfType<frmPivotTeilnehmerlisten>().Last();
        }

        /// <summary>Exports a pivot through its label (answering the file dialog and "open it?" with no) and gives the rows of the sheet.</summary>
        static List<object[]> Export(Form statistik, string knopf)
        {
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Reiter(statistik, knopf);
            MitDialogen(() => Klick(statistik, knopf), DialogResult.No, datei);
            var zeilen = new List<object[]>();
            using (var datenstrom = File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
                while (mappe.Read())
                    zeilen.Add(Enumerable.Range(0, mappe.FieldCount).Select(mappe.GetValue).ToArray());
            return zeilen;
        }

        /// <summary>
        /// The discount-card evaluation lists the active cards with their value under the location
        /// of the course they were used for; the export shows it.
        /// </summary>
        [Fact]
        public void TheDiscountCardEvaluationShowsTheCardsValueUnderTheLocationOfItsCourse()
        {
            var standort = Standort("Studio Süd", "Raum Süd");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates", KursRaumID = Raum(standort, "Raum Süd") };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Karteninhaberin", Nachname = "Kartenfrau" };
            person.Save();
            var kursbuchung = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, GuidIDFromCourse = kurs };
            kursbuchung.Save();
            var karte = new tblMitgliedschaft(XpoDefault.Session) { Description = "Zehnerkarte Süd", Rabattkarte = true, RabattInWaehrung = 45m };
            karte.Save();
            new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = karte, RabattCard = true, RabattCardUsedWithCourseTarif = kursbuchung.AutoIDNMTeilnehmerTarife }.Save();

            using (var statistik = Statistik())
            {
                Reiter(statistik, "lblLoadData");
                Klick(statistik, "lblLoadData");
                var blatt = Export(statistik, "lblExportRabatteNachExcel");
                int spalte = Array.FindIndex(blatt[0], w => w?.ToString() == "Studio Süd | Wert");
                Assert.Equal(45m, Convert.ToDecimal(blatt.Single(z => Equals(z[0], "Zehnerkarte Süd"))[spalte]));
            }
        }

        /// <summary>
        /// The utilisation evaluation counts the participants present on the past dates of a
        /// course against the places of each date (waiting list and absent not counted); the
        /// export shows participants, places and utilisation.
        /// </summary>
        [Fact]
        public void TheUtilisationEvaluationCountsThePresentAgainstThePlacesOfEachPastDate()
        {
            var standort = Standort("Hallenbad Ost", "Becken");
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), Kursname = "Aquafit", DisplayedKursNameLong = "Aquafit Ost", MaxPlaetze = 10 };
            kurs.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Schwimmer" };
            person.Save();
            foreach (var (tage, anwesend, abwesend) in new[] { (-14, 4, 1), (-7, 2, 0), (7, 9, 0) })
            {
                var termin = new tblKursTimeline(XpoDefault.Session) { GuidKursID = kurs, KursOrtID = standort, StartTime = DateTime.Today.AddDays(tage).AddHours(18), EndTime = DateTime.Today.AddDays(tage).AddHours(19) };
                termin.Save();
                for (int i = 0; i < anwesend + abwesend; i++)
                    new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, Teilnehmer = true, Anwesend = i < anwesend }.Save();
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, GuidIDKurs = kurs.GuidKursID, WarteListe = true, Anwesend = true }.Save();
            }

            using (var statistik = Statistik())
            {
                Reiter(statistik, "lblRefreshAuslastung");
                Klick(statistik, "lblRefreshAuslastung");
                var blatt = Export(statistik, "lblExportAuslastung");
                var zeile = blatt.Single(z => z.Contains("Aquafit Ost"));
                var werte = zeile.Skip(Array.IndexOf(zeile, "Aquafit Ost") + 1).ToList();
                Assert.Equal((6m, 20m), (Convert.ToDecimal(werte[0]), Convert.ToDecimal(werte[1])));
                Assert.Equal(0.3m, Convert.ToDecimal(werte[2].ToString().Replace("%", "").Trim()) / (werte[2] is string ? 100m : 1m));
            }
        }

        /// <summary>A pivot layout saved under a name is kept in the database, offered in the list of views and restored by a double click.</summary>
        [Fact]
        public void APivotLayoutSavedUnderANameIsKeptAndOffered()
        {
            using (var statistik = Statistik())
            {
                string datei = Path.Combine(Path.GetTempPath(), "Umsatz je Kurs " + Guid.NewGuid().ToString("N").Substring(0, 6) + ".koChartMoney");
                Reiter(statistik, "lblSave");
                MitDialogen(() => Klick(statistik, "lblSave"), datei: datei);

                var gespeichert = new XPQuery<centralStorageEngine>(start.AusDerDatenbank()).Single(c => c.DocName == Path.GetFileName(datei));
                Assert.Equal(".koChartMoney", gespeichert.docExt);
                Assert.NotEmpty(gespeichert.doc);
                Assert.False(File.Exists(datei));
                var ansichten = Feld<DevExpress.XtraEditors.ListBoxControl>(statistik, "listBoxControl1");
                Assert.Contains(Path.GetFileNameWithoutExtension(datei), ansichten.Items.Cast<object>().Select(o => o.ToString()));

                var kunde = Feld<DevExpress.XtraPivotGrid.PivotGridField>(statistik, "fieldDisplayNameKunde");
                kunde.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                ansichten.SelectedItem = Path.GetFileNameWithoutExtension(datei);
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ansichten, new object[] { EventArgs.Empty });
                Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.FilterArea, kunde.Area);
            }
        }

        static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
    }
}
