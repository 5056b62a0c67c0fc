/*
 * Drives the course template screen through its named controls and checks what reaches the
 * database. Tests create templates, tariffs, products, locations or courses in XpoDefault.Session,
 * open the screen through the same navigation call the admin tile uses, then click, type and pick
 * as a user would. Results are read back through a Session obtained from the shared Programmstart
 * fixture rather than from the objects the test built. Dialogs raised by an action go through
 * MitDialogen, sometimes with a preset answer such as Yes or No, or with a callback that fills in
 * the dialog. The two tests that change shared settings or static lists put them back in finally
 * blocks, because every test in the collection runs in the same process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using K3Daten.PriceClasses;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The course basics (frmKursStore), a window the admin tile "Kursgrundlagen" opens.</summary>
    [Collection("Programm")]
    public class KursgrundlagenTests
    {
        /// <summary>
        /// Fixture shared by the "Programm" collection; the tests use it only to get a Session for
        /// reading results back.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit builds a new instance of this class for each test and passes in the one
        /// Programmstart fixture of the collection, so the fixture's state outlives single tests.
        /// </summary>
        public KursgrundlagenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Appends the first eight hex digits of a new GUID, e.g. "Yoga 3f2a9c1e". Tests sharing
        /// one database can then find their own rows with Single by name without clashing with rows
        /// left by earlier runs.
        /// </summary>
        static string Name(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>The screen as the administration tile opens it.</summary>
        static frmKursStore Grundlagen()
        {
            // Opening runs inside MitDialogen so that a dialog raised while the screen starts is
            // handled instead of blocking the test.
            MitDialogen(() => DevExpress.Metro.Navigation.Navigation.GoTo<frmKursStore>(null));
            // Last picks the most recently added instance when several frmKursStore forms are
            // still in OpenForms. Closing only hides this screen, so earlier instances can remain
            // there.
            return Application.OpenForms.OfType<frmKursStore>().Last();
        }

        static tblKursPool Vorlage(string name, Action<tblKursPool> werte = null)
        {
            // Rate 19 is the starting point that the VAT and gross/net tests rely on, e.g. 238
            // gross at 19% gives 200 net. repGuid is filled because other templates refer to a
            // template by it.
            var vorlage = new tblKursPool(XpoDefault.Session) { KursBezeichung = name, Aktiv = true, UmsatzsteuerWert = 19, repGuid = Guid.NewGuid().ToString() };
            // The callback runs before Save, so the values it sets are part of the first stored
            // version. This is how shadow copies, texts and counts are prepared.
            werte?.Invoke(vorlage);
            vorlage.Save();
            return vorlage;
        }

        static tblMitgliedschaft Tarif(string name)
        {
            // A tariff of type nurBeiKursbuchung at base price 50. A template needs a linked
            // tariff before the screen saves it without complaint.
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = name, BasePrice = 50m, UmsatzsteuerWert = 19, aktiv = true, tarifDefinition = tblMitgliedschaft.tarifArt.nurBeiKursbuchung, repGuid = Guid.NewGuid().ToString() };
            tarif.Save();
            return tarif;
        }

        /// <summary>
        /// Walks row handles 0 to DataRowCount - 1 and returns the single one whose row is this
        /// template. Rows of another type give null and never match. Single throws if the template
        /// is missing from the grid or listed twice.
        /// </summary>
        static int Zeile(GridView liste, tblKursPool vorlage) => Enumerable.Range(0, liste.DataRowCount).Single(i => (liste.GetRow(i) as tblKursPool)?.IDKursPool == vorlage.IDKursPool);

        /// <summary>Clicks the template's row, as the user chooses it.</summary>
        static void Waehle(frmKursStore grundlagen, tblKursPool vorlage)
        {
            // gridKursStore is the GridView and dGVKursStore the GridControl hosting it; the click
            // goes to the control, while the row is looked up in the view.
            var liste = Feld<GridView>(grundlagen, "gridKursStore");
            int zeile = Zeile(liste, vorlage);
            // The click runs inside MitDialogen because choosing a template can open a dialog. The
            // shadow-copy selector in WithSeveralComingShadowCopies is one such case.
            MitDialogen(() => KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(grundlagen, "dGVKursStore"), zeile));
            // Proves the click reached the intended row, since Zeile returns a row handle and the
            // click should have focused it.
            Assert.Equal(zeile, liste.FocusedRowHandle);
        }

        /// <summary>Ticks a tariff in the tariff list, as the user clicks its box.</summary>
        static void Tarifwahl(frmKursStore grundlagen, tblMitgliedschaft tarif, bool an)
        {
            var liste = Feld<CheckedListBoxControl>(grundlagen, "lstAbrechnung");
            // The cast assumes every item is a tblMitgliedschaft. Matching on AutoIDMitgliedschaft
            // finds the tariff regardless of its position or display text.
            int i = Enumerable.Range(0, liste.ItemCount).Single(n => ((tblMitgliedschaft)liste.GetItem(n)).AutoIDMitgliedschaft == tarif.AutoIDMitgliedschaft);
            var kaestchen = liste.Controls.OfType<CheckedListBox>().Single();
            // Selecting before checking makes the changed item also the current one, as after a
            // real click on its box.
            kaestchen.SelectedIndex = i;
            kaestchen.SetItemChecked(i, an);
            // Lets queued messages and handlers triggered by the check change run before the test
            // goes on to read the database.
            Application.DoEvents();
        }

        /// <summary>
        /// A fresh record gets its name and one ticked tariff. Saving must bring back nothing from
        /// MitDialogen, and afterwards exactly one link row ties the saved template to that tariff.
        /// </summary>
        [Fact]
        public void ANewTemplateIsSavedWithItsNameAndTheTariffTicked()
        {
            string name = Name("Pilates");
            var tarif = Tarif(Name("Kurstarif"));
            using (var grundlagen = Grundlagen())
            {
                Klick(grundlagen, "lblNeuerDatensatz");
                Feld<TextEdit>(grundlagen, "txtKursname").Text = name;
                Tarifwahl(grundlagen, tarif, true);
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            // Read after the screen is disposed. Single by the unique name fails if the save wrote
            // nothing or wrote the template twice.
            Session gelesen = start.AusDerDatenbank();
            var vorlage = new XPQuery<tblKursPool>(gelesen).Single(k => k.KursBezeichung == name);
            Assert.Single(new XPQuery<tblNMKurseTarife>(gelesen).Where(n => n.RefToKursPool.IDKursPool == vorlage.IDKursPool && n.RefIDToTarif.AutoIDMitgliedschaft == tarif.AutoIDMitgliedschaft));
        }

        /// <summary>
        /// Covers a whole round trip on one screen: save new, choose it in the grid, save again,
        /// choose again, then run the VAT changer on it. The final rate read from the database must
        /// be 7.
        /// </summary>
        [Fact]
        public void ANewTemplateCanBeChosenSavedAndHandedToTheVatChangerAgain()
        {
            string name = Name("Aquarell Einsteiger");
            var tarif = Tarif(Name("Malkurs"));
            using (var grundlagen = Grundlagen())
            {
                Klick(grundlagen, "lblNeuerDatensatz");
                Feld<TextEdit>(grundlagen, "txtKursname").Text = name;
                Tarifwahl(grundlagen, tarif, true);
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
                // The template is looked up through a separate session because the screen created
                // it; the test holds no object of its own.
                var vorlage = new XPQuery<tblKursPool>(start.AusDerDatenbank()).Single(k => k.KursBezeichung == name);
                Waehle(grundlagen, vorlage);
                // Saving an existing, just-chosen template must also go through without anything
                // coming back from MitDialogen.
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
                Waehle(grundlagen, vorlage);
                var liste = Feld<GridView>(grundlagen, "gridKursStore");
                // The VAT changer works on selected rows, as
                // TheVatChangerReplacesTheRateOfTheSelectedTemplatesOnly shows. Focusing is not
                // selecting, so the selection is cleared and only this template's row is selected.
                liste.ClearSelection();
                liste.SelectRow(Zeile(liste, vorlage));
                MitDialogen<MITETOR.helperForms.VatChangerUI>(() => Feld<ToolStripMenuItem>(grundlagen, "vATChangerToolStripMenuItem").PerformClick(), dialog =>
                {
                    // The old rate is whatever the screen stored for this template, read back
                    // above, so the changer's old rate matches this template's rate.
                    Feld<SpinEdit>(dialog, "spinAlt").Value = vorlage.UmsatzsteuerWert;
                    Feld<SpinEdit>(dialog, "spinNeu").Value = 7m;
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            // Read through a new session so the check sees the stored rate, not a cached object.
            Assert.Equal(7m, new XPQuery<tblKursPool>(start.AusDerDatenbank()).Single(k => k.KursBezeichung == name).UmsatzsteuerWert);
        }

        /// <summary>
        /// Without a tariff, saving brings back exactly one entry from MitDialogen and no template
        /// with that name is stored.
        /// </summary>
        [Fact]
        public void ANewTemplateWithoutTariffIsNotSaved()
        {
            string name = Name("Yoga");
            using (var grundlagen = Grundlagen())
            {
                Klick(grundlagen, "lblNeuerDatensatz");
                Feld<TextEdit>(grundlagen, "txtKursname").Text = name;
                Assert.Single(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            // Where plus Empty instead of Single, since zero rows is the expected result.
            Assert.Empty(new XPQuery<tblKursPool>(start.AusDerDatenbank()).Where(k => k.KursBezeichung == name));
        }

        /// <summary>
        /// For a template already in the database, a tick writes the link at once: the check sits
        /// before any save. Unticking asks a question, and a Yes removes the link.
        /// </summary>
        [Fact]
        public void TickingATariffForAChosenTemplateLinksItAtOnceAndUntickingRemovesIt()
        {
            var vorlage = Vorlage(Name("Zumba"));
            var tarif = Tarif(Name("Zehnerkarte"));
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Tarifwahl(grundlagen, tarif, true);
                // No save was clicked, so this row can only come from the tick itself.
                Assert.Single(new XPQuery<tblNMKurseTarife>(start.AusDerDatenbank()).Where(n => n.RefToKursPool.IDKursPool == vorlage.IDKursPool));
                // Unticking raises a question; the test answers Yes and expects the link to be
                // gone.
                MitDialogen(() => Tarifwahl(grundlagen, tarif, false), DialogResult.Yes);
            }
            Assert.Empty(new XPQuery<tblNMKurseTarife>(start.AusDerDatenbank()).Where(n => n.RefToKursPool.IDKursPool == vorlage.IDKursPool));
        }

        /// <summary>
        /// A template with a shadow copy of the same name: after choosing the template, the tariff
        /// link must point to the copy's IDKursPool, not to the template's.
        /// </summary>
        [Fact]
        public void TickingATariffWhileTheShadowCopyIsShownLinksItToTheCopy()
        {
            var vorlage = Vorlage(Name("Bauchtanz"));
            // The copy shares the template's name and points back through ShadowParent;
            // isShadowItem marks it as the copy.
            var kopie = Vorlage(vorlage.KursBezeichung, v => { v.isShadowItem = true; v.ShadowParent = vorlage; });
            var tarif = Tarif(Name("Tanzkarte"));
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Tarifwahl(grundlagen, tarif, true);
            }
            Assert.Single(new XPQuery<tblNMKurseTarife>(start.AusDerDatenbank()).Where(n => n.RefToKursPool.IDKursPool == kopie.IDKursPool));
        }

        /// <summary>
        /// With several organiser addresses switched on and the organiser field cleared, saving
        /// asks a question. It is answered No, then the save is repeated and answered Yes; the
        /// template must still exist afterwards.
        /// </summary>
        [Fact]
        public void SavingATemplateWithoutOrganiserAndAnsweringNoKeepsIt()
        {
            // MitTarif ensures the missing tariff is not what stops the save.
            var vorlage = MitTarif(Vorlage(Name("Boxen")));
            // Instance() returns a shared object, so the old setting is kept and restored in
            // finally for the tests that follow.
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.BWLMandantenVeranstalterAdressen;
            eigenschaften.BWLMandantenVeranstalterAdressen = KursOrganizer.CProperties.mehrerVeranstalterAdressen.pEnabled;
            try
            {
                using (var grundlagen = Grundlagen())
                {
                    Waehle(grundlagen, vorlage);
                    // A null EditValue leaves the template without an organiser, which the save
                    // then raises a question about.
                    Feld<LookUpEdit>(grundlagen, "leVeranstalter").EditValue = null;
                    MitDialogen(() => Klick(grundlagen, "lblSave"), DialogResult.No);
                    MitDialogen(() => Klick(grundlagen, "lblSave"), DialogResult.Yes);
                }
            }
            finally
            {
                eigenschaften.BWLMandantenVeranstalterAdressen = vorher;
            }
            Assert.NotNull(start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool));
        }

        /// <summary>
        /// Two templates: one unused and one referenced by a course and all its timeline entries.
        /// Deleting both with Yes removes only the unused one.
        /// </summary>
        [Fact]
        public void AnUnusedTemplateIsDeletedAndOneWithCoursesIsKept()
        {
            var frei = Vorlage(Name("Aquafit"));
            var belegt = Vorlage(Name("Rückenfit"));
            // BuchungTests.Kurs is called with the template's name and 1; the template reference
            // is then set on the course and on each KursTimeLine entry, so both refer to belegt.
            var kurs = BuchungTests.Kurs(belegt.KursBezeichung, 1);
            kurs.KursIDReftblKursPool = belegt;
            kurs.Save();
            foreach (var termin in kurs.KursTimeLine)
            {
                termin.KursIDReftblKursPool = belegt;
                termin.Save();
            }
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, frei);
                MitDialogen(() => Klick(grundlagen, "lblDelete"), DialogResult.Yes);
                Waehle(grundlagen, belegt);
                MitDialogen(() => Klick(grundlagen, "lblDelete"), DialogResult.Yes);
            }
            Session gelesen = start.AusDerDatenbank();
            Assert.Null(gelesen.GetObjectByKey<tblKursPool>(frei.IDKursPool));
            Assert.NotNull(gelesen.GetObjectByKey<tblKursPool>(belegt.IDKursPool));
        }

        /// <summary>
        /// A template saved with no name is removed when the screen closes. Close only hides the
        /// form: it stays undisposed and invisible until the using block disposes it.
        /// </summary>
        [Fact]
        public void ClosingTheScreenDeletesTemplatesWithoutNameAndOnlyHidesIt()
        {
            var leer = new tblKursPool(XpoDefault.Session);
            leer.Save();
            // Held in a variable so IsDisposed and Visible can be checked after Close while using
            // still disposes it at the end.
            var grundlagen = Grundlagen();
            using (grundlagen)
            {
                // Close is passed as a method group; nothing may come back from MitDialogen while
                // closing.
                Assert.Empty(MitDialogen(grundlagen.Close));
                Assert.False(grundlagen.IsDisposed);
                Assert.False(grundlagen.Visible);
            }
            Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblKursPool>(leer.IDKursPool));
        }

        /// <summary>
        /// Choosing the template shows its shadow copy's texts. lblCopyAllTextToShadowCopy,
        /// answered Yes, brings back one entry, and the check afterwards is on the template's own
        /// row, so the text goes from the shown copy into the template.
        /// </summary>
        [Fact]
        public void TheTextsOfTheShownShadowCopyAreCopiedToItsTemplate()
        {
            var vorlage = Vorlage(Name("Spinning"));
            Vorlage(vorlage.KursBezeichung, v => { v.isShadowItem = true; v.ShadowParent = vorlage; v.TextBaustein1 = "Bitte Handtuch mitbringen"; });
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                // The template itself has no TextBaustein1, so this text proves the screen shows
                // the copy.
                Assert.Equal("Bitte Handtuch mitbringen", Feld<TextEdit>(grundlagen, "txtTextbaustein1").Text);
                Assert.Single(MitDialogen(() => Klick(grundlagen, "lblCopyAllTextToShadowCopy"), DialogResult.Yes));
            }
            Assert.Equal("Bitte Handtuch mitbringen", start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool).TextBaustein1);
        }

        /// <summary>
        /// lblAddShadowCopy, answered Yes, creates exactly one copy that carries the template's
        /// name and TextBaustein1.
        /// </summary>
        [Fact]
        public void AShadowCopyCarriesTheNameAndTextsOfItsTemplate()
        {
            var vorlage = Vorlage(Name("Qigong"), v => v.TextBaustein1 = "Bequeme Kleidung");
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Assert.Single(MitDialogen(() => Klick(grundlagen, "lblAddShadowCopy"), DialogResult.Yes));
            }
            // ShadowParent is tested for null before its key is read, because ordinary templates
            // have none. Single also proves only one copy was made.
            var kopie = new XPQuery<tblKursPool>(start.AusDerDatenbank()).Single(k => k.ShadowParent != null && k.ShadowParent.IDKursPool == vorlage.IDKursPool);
            Assert.Equal((vorlage.KursBezeichung, "Bequeme Kleidung"), (kopie.KursBezeichung, kopie.TextBaustein1));
        }

        /// <summary>
        /// A product double-clicked on the Zielgruppen tab becomes an automatic product booking.
        /// After saving, choosing another template and then this one again must reload it into the
        /// selected-products grid.
        /// </summary>
        [Fact]
        public void AnAutomaticProductBookingIsShownWhenTheTemplateIsChosenAgain()
        {
            var produkt = new tblProducts(XpoDefault.Session) { ID = Guid.NewGuid(), Available = true, ProductName = Name("Handtuch") };
            produkt.Save();
            var vorlage = Vorlage(Name("Aquafitness"));
            var andere = Vorlage(Name("Rückenschule"));
            // The tariff link lets the save pass without a message.
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = vorlage, RefIDToTarif = Tarif(Name("Aquatarif")) }.Save();
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Reiter(grundlagen, "xtraTabZielgruppen");
                var produkte = Feld<GridView>(grundlagen, "gridProducts");
                // The row is found by product ID among all shown products; the cast throws if a
                // row is not a tblProducts.
                DoppelKlickAufGrid(Feld<DevExpress.XtraGrid.GridControl>(grundlagen, "dGV_Products"), Enumerable.Range(0, produkte.DataRowCount).Single(i => ((tblProducts)produkte.GetRow(i)).ID == produkt.ID));
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
                // Switching away and back forces the screen to load the template anew instead of
                // showing what was just entered.
                Waehle(grundlagen, andere);
                Waehle(grundlagen, vorlage);
                Assert.Equal(produkt.ProductName, ((productBookings)Feld<GridView>(grundlagen, "gridViewautomaticproductsselected").GetRow(0)).ProduktName);
            }
        }

        /// <summary>
        /// AutomaticProductBookings holds two GUIDs, each followed by ";". The first matches no
        /// product, as if that product had been deleted. Loading must still finish: the hidden
        /// field text is shown and the grid holds one row, the existing product.
        /// </summary>
        [Fact]
        public void ATemplateWhoseAutomaticProductWasDeletedLoadsWholeWithItsOtherProduct()
        {
            var produkt = new tblProducts(XpoDefault.Session) { ID = Guid.NewGuid(), Available = true, ProductName = Name("Trinkflasche") };
            produkt.Save();
            var vorlage = Vorlage(Name("Zumba"), v => { v.AutomaticProductBookings = Guid.NewGuid() + ";" + produkt.ID + ";"; v.HiddenField1 = "Sportschuhe"; });
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                // HiddenField1 is loaded alongside the bookings, so this text shows loading went
                // past the unknown GUID.
                Assert.Equal("Sportschuhe", Feld<MemoEdit>(grundlagen, "memoEditHiddenFieldText").Text);
                var gewaehlt = Feld<GridView>(grundlagen, "gridViewautomaticproductsselected");
                Assert.Equal((1, produkt.ProductName), (gewaehlt.DataRowCount, ((productBookings)gewaehlt.GetRow(0)).ProduktName));
            }
        }

        /// <summary>
        /// Both templates start at 19. Only one row is selected, and the changer turns 19 into 7.
        /// Afterwards that template has 7 and the other still has 19.
        /// </summary>
        [Fact]
        public void TheVatChangerReplacesTheRateOfTheSelectedTemplatesOnly()
        {
            var gewaehlt = Vorlage(Name("Stretching"));
            var andere = Vorlage(Name("Faszien"));
            using (var grundlagen = Grundlagen())
            {
                var liste = Feld<GridView>(grundlagen, "gridKursStore");
                liste.ClearSelection();
                // No Waehle here: selecting the row is enough for the changer, and no click is
                // made on the grid.
                liste.SelectRow(Zeile(liste, gewaehlt));
                MitDialogen<MITETOR.helperForms.VatChangerUI>(() => Feld<ToolStripMenuItem>(grundlagen, "vATChangerToolStripMenuItem").PerformClick(), dialog =>
                {
                    Feld<SpinEdit>(dialog, "spinAlt").Value = 19;
                    Feld<SpinEdit>(dialog, "spinNeu").Value = 7m;
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            Session gelesen = start.AusDerDatenbank();
            Assert.Equal(7m, gelesen.GetObjectByKey<tblKursPool>(gewaehlt.IDKursPool).UmsatzsteuerWert);
            Assert.Equal(19m, gelesen.GetObjectByKey<tblKursPool>(andere.IDKursPool).UmsatzsteuerWert);
        }

        /// <summary>
        /// With 10 units and 19% VAT, entering 238 gross shows 23.8 gross per lesson (238 / 10).
        /// Saving stores 200 net total (238 / 1.19) and 20 net per lesson (200 / 10).
        /// </summary>
        [Fact]
        public void AGrossTotalPriceEnteredIsSavedAsNetTotalAndNetPricePerLesson()
        {
            // The unit count is what the per-lesson values are divided by.
            var vorlage = Vorlage(Name("Tango"), v => v.AnzahlEinheiten = 10);
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = vorlage, RefIDToTarif = Tarif(Name("Tangotarif")) }.Save();
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                var brutto = Feld<BaseEdit>(grundlagen, "txtGesamtpreisBrutto");
                brutto.EditValue = 238m;
                // DoValidate runs the editor's validation, which is where the other price fields
                // get filled; it runs inside MitDialogen in case that raises a dialog.
                MitDialogen(() => brutto.DoValidate());
                Assert.Equal(23.8m, Convert.ToDecimal(Feld<BaseEdit>(grundlagen, "txtEinzelStundenPreisBrutto").EditValue));
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool);
            Assert.Equal((200m, 20m), (gespeichert.GesamtPreis, gespeichert.BasispreisEinheit));
        }

        /// <summary>
        /// Text typed in the K3WordEdit editor and confirmed with OK is saved into Bemerkung as
        /// RTF, so the stored string begins with the RTF header and contains the typed words.
        /// </summary>
        [Fact]
        public void TheDescriptionWrittenInTheTextEditorIsSavedWithTheTemplate()
        {
            var vorlage = Vorlage(Name("Salsa"));
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = vorlage, RefIDToTarif = Tarif(Name("Salsatarif")) }.Save();
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Reiter(grundlagen, "xtraTabOptikUndInhalt");
                // The editor opens as a dialog; the callback fills it and presses btnOK before the
                // test returns to the main screen.
                MitDialogen<Word.K3WordEdit>(() => Klick(grundlagen, "btnOpenTextedit"), editor =>
                {
                    editor.TextEditor.Text = "Für Anfänger ohne Partner";
                    Klick(editor, "btnOK");
                });
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            string rtf = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool).Bemerkung;
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("ohne Partner", rtf);
        }

        /// <summary>
        /// A template with two shadow copies valid from two and five months ahead. Clicking its row
        /// opens a LookupEditSelector; choosing the earlier copy makes its text "Sommer" the one
        /// shown.
        /// </summary>
        [Fact]
        public void WithSeveralComingShadowCopiesTheUserChoosesTheOneShown()
        {
            var vorlage = Vorlage(Name("Qigong"));
            var sommer = Vorlage(vorlage.KursBezeichung, v => { v.isShadowItem = true; v.ShadowParent = vorlage; v.validFromDate = DateTime.Today.AddMonths(2); v.TextBaustein1 = "Sommer"; });
            Vorlage(vorlage.KursBezeichung, v => { v.isShadowItem = true; v.ShadowParent = vorlage; v.validFromDate = DateTime.Today.AddMonths(5); v.TextBaustein1 = "Herbst"; });
            using (var grundlagen = Grundlagen())
            {
                var liste = Feld<GridView>(grundlagen, "gridKursStore");
                // KlickeZeile is called directly instead of Waehle so a callback can answer the
                // selector with the chosen copy's IDKursPool.
                MitDialogen<MITETOR.helperForms.LookupEditSelector>(() => KlickeZeile(Feld<DevExpress.XtraGrid.GridControl>(grundlagen, "dGVKursStore"), Zeile(liste, vorlage)), auswahl =>
                {
                    auswahl.leShadowCopies.EditValue = sommer.IDKursPool;
                    KlickAuf(auswahl.AcceptButton);
                });
                Assert.Equal("Sommer", Feld<TextEdit>(grundlagen, "txtTextbaustein1").Text);
            }
        }

        /// <summary>
        /// Only the selected template gets the new numbers: limit 12 becomes 8, TeilnehmerUnlimited
        /// is cleared, and minimum 3 stays because the dialog's minimum field is left as it was.
        /// The unselected template keeps its limit of 12.
        /// </summary>
        [Fact]
        public void NewParticipantNumbersAreSetOnTheSelectedTemplatesAndZeroKeepsTheMinimum()
        {
            var gewaehlt = Vorlage(Name("Yin Yoga"), v => { v.TeilnehmerMin = 3; v.TeilnehmerLimit = 12; v.TeilnehmerUnlimited = true; });
            var andere = Vorlage(Name("Hatha"), v => v.TeilnehmerLimit = 12);
            using (var grundlagen = Grundlagen())
            {
                var liste = Feld<GridView>(grundlagen, "gridKursStore");
                liste.ClearSelection();
                liste.SelectRow(Zeile(liste, gewaehlt));
                // The dialog is filled through BeginInvoke, so the values are set and the button
                // clicked from the dialog's own message loop once it is running.
                MitDialogen<MITETOR.helperForms.KursStoreParticipantsNumberEdit>(() => Feld<ToolStripMenuItem>(grundlagen, "teilnehmerzahlÜberarbeitenToolStripMenuItem").PerformClick(), dialog =>
                    dialog.BeginInvoke(new Action(() =>
                    {
                        Feld<SpinEdit>(dialog, "spinEdit2").Value = 8;
                        Klick(dialog, "simpleButton1");
                    })), DialogResult.Yes);
            }
            Session gelesen = start.AusDerDatenbank();
            var neu = gelesen.GetObjectByKey<tblKursPool>(gewaehlt.IDKursPool);
            // Expected (3, 8, false): min untouched, limit set from spinEdit2, unlimited switched
            // off by giving a limit.
            Assert.Equal((3, 8, false), (neu.TeilnehmerMin, neu.TeilnehmerLimit, neu.TeilnehmerUnlimited));
            Assert.Equal(12, gelesen.GetObjectByKey<tblKursPool>(andere.IDKursPool).TeilnehmerLimit);
        }
            /// <summary>A template that can be saved: it has its course tariff.</summary>
        static tblKursPool MitTarif(tblKursPool vorlage)
        {
            // The tariff's name adds the template's name, and Tarif still appends its own suffix.
            // The same template is returned, so calls chain as MitTarif(Vorlage(...)).
            new tblNMKurseTarife(XpoDefault.Session) { RefToKursPool = vorlage, RefIDToTarif = Tarif(Name("Kursgebühr " + vorlage.KursBezeichung)) }.Save();
            return vorlage;
        }

        /// <summary>
        /// Two locations each get normal and reduced prices in the editor. Its grid lists them in
        /// the order added, and the stored list must hold the same GUIDs and prices in that order.
        /// </summary>
        [Fact]
        public void PricesEnteredPerLocationAreSavedWithTheTemplate()
        {
            var vorlage = MitTarif(Vorlage(Name("Aquajogging")));
            // Each location gets its own LocationsGuid; standortAuswahl is set by that value and
            // the stored prices refer to it.
            var standorte = new[] { "Hallenbad Süd", "Hallenbad Nord" }.Select(name => new tblKursstandorte(XpoDefault.Session) { Standortname = name, Standort = name, LocationsGuid = Guid.NewGuid().ToString() }).ToList();
            standorte.ForEach(s => s.Save());
            // Filled inside the dialog callback but checked only after the screen is closed, so a
            // failed assertion does not leave the dialog open.
            object[] gezeigt = null;
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Reiter(grundlagen, "xtraTabPreisgestaltung");
                MitDialogen<MITETOR.helperForms.PricePerLocationEditor>(() => Klick(grundlagen, "btnPricesPerLocation"), dialog =>
                {
                    var tabelle = Feld<DataGridView>(dialog, "grid");
                    foreach (var (standort, normal, ermaessigt) in new[] { (standorte[0], "95", "80"), (standorte[1], "90", "75") })
                    {
                        Feld<LookUpEdit>(dialog, "standortAuswahl").EditValue = standort.LocationsGuid;
                        KlickeKnopf(dialog, "Standort hinzufügen");
                        foreach (var (spalte, text) in new[] { (1, normal), (2, ermaessigt) })
                        {
                            // Column 1 is the normal price and column 2 the reduced price. The
                            // last row is the one just added, e.g. the second pass edits row 1
                            // with "90" and "75".
                            tabelle.CurrentCell = tabelle[spalte, tabelle.RowCount - 1];
                            tabelle.BeginEdit(true);
                            tabelle.EditingControl.Text = text;
                            tabelle.EndEdit();
                        }
                    }
                    gezeigt = tabelle.Rows.Cast<DataGridViewRow>().Select(z => z.Cells[0].FormattedValue).ToArray();
                    KlickAuf(dialog.AcceptButton);
                });
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            Assert.Equal(new object[] { "Hallenbad Süd", "Hallenbad Nord" }, gezeigt);
            var preise = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool).GetPricesPerLocations().PricesPerLocationsList;
            Assert.Equal(new[] { (standorte[0].LocationsGuid, 95m, 80m), (standorte[1].LocationsGuid, 90m, 75m) }, preise.Select(p => (p.LocationID, p.NormalPrice, p.ReducedPrice)));
        }

        /// <summary>A formula typed into the calculation sheet is computed: the sheet reopens with its result.</summary>
        [Fact]
        public void ACalculationSheetSavedInTheViewerIsKeptWithTheTemplateAndComputesItsFormulas()
        {
            // In the viewer, B1 = 45, B2 = 6 and B3 = "=B1*B2". The first tool strip item stores
            // the sheet. Reopening must show 270 (45 * 6) in B3, and the template's ExcelDocID
            // must lead to a stored document.
            var vorlage = Vorlage(Name("Segelkurs"));
            string ergebnis = null;
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Reiter(grundlagen, "xtraTabPreisgestaltung");
                MitDialogen<K3Excel.ExcelViewer>(() => Klick(grundlagen, "btnCalculations"), viewer =>
                {
                    // Alle is used because the sheet's grid may be nested inside other controls;
                    // there must be exactly one.
                    var blatt = Alle(viewer).OfType<DataGridView>().Single();
                    foreach (var (zeile, text) in new[] { (0, "45"), (1, "6"), (2, "=B1*B2") })
                    {
                        // Column 1 is B and the row index is zero-based, so rows 0, 1, 2 are B1,
                        // B2, B3.
                        blatt.CurrentCell = blatt[1, zeile];
                        blatt.BeginEdit(true);
                        blatt.EditingControl.Text = text;
                        blatt.EndEdit();
                    }
                    viewer.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                    // Setting DialogResult on a modal form closes it, which ends the viewer
                    // without a real button click.
                    viewer.DialogResult = DialogResult.OK;
                });
                MitDialogen<K3Excel.ExcelViewer>(() => Klick(grundlagen, "btnCalculations"), viewer =>
                {
                    // The value is read as a string, so the comparison is with "270", not a
                    // number.
                    ergebnis = (string)Alle(viewer).OfType<DataGridView>().Single()[1, 2].Value;
                    viewer.DialogResult = DialogResult.OK;
                });
            }
            Assert.Equal("270", ergebnis);
            Session gelesen = start.AusDerDatenbank();
            string dokument = gelesen.GetObjectByKey<tblKursPool>(vorlage.IDKursPool).ExcelDocID;
            // dbLookUp resolves the document by the repID stored in ExcelDocID; a null lookup or
            // null doc fails the check.
            Assert.NotNull(dbLookUp.getCentralGeneratedDocsByRepID(dokument, gelesen)?.doc);
        }

        [Fact]
        public void TheSurveyQuestionsSetUpForATemplateAreSavedWithIt()
        {
            // A rating question added in the survey dialog and saved there is kept inside the
            // template's additionalPriceInformation, where getAdditionalPrices reads it back.
            var vorlage = MitTarif(Vorlage(Name("Kletterkurs")));
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Reiter(grundlagen, "xtraTabOptikUndInhalt");
                MitDialogen<MITETOR.helperForms.EditCustomDataExtension>(() => Klick(grundlagen, "btnConfigureSurvey"), dialog =>
                {
                    dialog.baseExtension.CustomDataSurvey.Add(new CustomDataExtensions { Description = "Wie zufrieden waren Sie?", valueType = CustomDataExtensions.datatypes.rating });
                    Klick(dialog, "btnSave");
                });
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool);
            Assert.Equal("Wie zufrieden waren Sie?", gespeichert.getAdditionalPrices(gespeichert.additionalPriceInformation).CustomDataSurvey.Single().Description);
        }

        [Fact]
        public void TheIconPictureChosenFromAFileIsSavedWithTheTemplate()
        {
            // A 16 by 12 PNG is written to the temp folder; its path is handed to MitDialogen for
            // the file dialog that btnSelectPic opens. The stored icon must be 16 wide.
            var vorlage = MitTarif(Vorlage(Name("Kanu")));
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bild = new System.Drawing.Bitmap(16, 12))
                bild.Save(datei, System.Drawing.Imaging.ImageFormat.Png);
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                MitDialogen(() => Klick(grundlagen, "btnSelectPic"), datei: datei);
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            Assert.Equal(16, start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool).KursIcon.Width);
        }

        [Fact]
        public void PredecessorsRecommendationsAndProductsAddedAreSavedWithTheTemplate()
        {
            // Segeln A is added as predecessor and as recommendation, and a product as
            // web-resource advice. The lookups take the template's IDKursPool, but the saved
            // fields hold its repGuid followed by ";".
            var vorlage = MitTarif(Vorlage(Name("Segeln B")));
            var vorgaenger = Vorlage(Name("Segeln A"));
            var produkt = new tblProducts(XpoDefault.Session) { ProductName = "Segelhandschuhe", InternalShortCode = "SH", Available = true, SalesPrice = 19.9m, VAT = 19 };
            produkt.Save();
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                // The groups are expanded and the tab selected before their editors are used, as a
                // user would have to do.
                Feld<DevExpress.XtraLayout.LayoutControlGroup>(grundlagen, "layoutControlGroupPRedecessorGroup").Expanded = true;
                Feld<LookUpEdit>(grundlagen, "lookUpEditPredecessors").EditValue = vorgaenger.IDKursPool;
                Klick(grundlagen, "btnAddPredecessor");
                Feld<DevExpress.XtraLayout.LayoutControlGroup>(grundlagen, "layoutControlGroupKursempfehlungen").Expanded = true;
                Feld<LookUpEdit>(grundlagen, "lookUpEditCourseAdvices").EditValue = vorgaenger.IDKursPool;
                Klick(grundlagen, "btnAddKursempfehlung");
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(grundlagen, "tabbedControlGroup3").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(grundlagen, "layoutControlGroupProdukteWebresourcen");
                Feld<LookUpEdit>(grundlagen, "lookUpEditWebResourcesAdvices").EditValue = produkt.ID;
                Klick(grundlagen, "btnAddProductsTo");
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(vorlage.IDKursPool);
            // Each list holds one entry, so each string is that key plus one ";".
            Assert.Equal(vorgaenger.repGuid + ";", gespeichert.CoursePredecessors);
            Assert.Equal(produkt.ID + ";", gespeichert.WebResourcesAdvices);
            Assert.Equal(vorgaenger.repGuid + ";", gespeichert.CourseProductsAdvices);
        }

        /// <summary>
        /// Pasting with nothing copied must leave the template saveable, with nothing coming back
        /// from MitDialogen on save.
        /// </summary>
        [Fact]
        public void PastingBeforeAnythingWasCopiedLeavesTheTemplateAsItIs()
        {
            var vorlage = MitTarif(Vorlage(Name("Faszientraining")));
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, vorlage);
                Menue(grundlagen, "einfügenDerDatenToolStripMenuItem");
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
        }

        [Fact]
        public void TheParticipantNumbersPerRoomCopiedFromOneTemplateArePastedIntoAnother()
        {
            // One location with one room; the room's ID, 8 participants and minimum 3 are packed
            // into the source template's AbweichendeMaxTeilnehmer string.
            var standort = new tblKursstandorte(XpoDefault.Session) { Standortname = "Studio Nord", Standort = "Studio Nord" };
            standort.Save();
            var raum = new tblKursortDetails(XpoDefault.Session) { Aktiv = true, DisplayName = "Spiegelsaal", Raum = "Spiegelsaal", refTotblKurstandorte = standort };
            raum.Save();
            var liste = new KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation();
            liste.ClientConfiguration.Add(new KursOrganizer.TeilnehmerAnzahlJeLocation { locID = raum.IDtblStandortDetails, NameDerLocation = raum.DisplayName, Raumname = raum.Raum, anzahlTeilnehmer = 8, MinAnzahlTeilnehmer = 3, locOrtID = standort.KursStandortID });
            // The source is never saved through the screen, so it needs no tariff; only the target
            // is saved and gets one through MitTarif.
            var quelle = Vorlage(Name("Bodyforming"), v => v.AbweichendeMaxTeilnehmer = new KursOrganizer.globaleWerteZentral().convertAbweichendeMaxTN(liste));
            var ziel = MitTarif(Vorlage(Name("Bauch Beine Po")));
            using (var grundlagen = Grundlagen())
            {
                Waehle(grundlagen, quelle);
                // Copy from the chosen source, choose the target, paste, and save the target.
                Menue(grundlagen, "kopiereDatenToolStripMenuItem");
                Waehle(grundlagen, ziel);
                Menue(grundlagen, "einfügenDerDatenToolStripMenuItem");
                Assert.Empty(MitDialogen(() => Klick(grundlagen, "lblSave")));
            }
            string gespeichert = start.AusDerDatenbank().GetObjectByKey<tblKursPool>(ziel.IDKursPool).AbweichendeMaxTeilnehmer;
            // The stored string is unpacked with the same helper class, and exactly one room row
            // must come back with ID, 8 and 3.
            var zeile = new KursOrganizer.globaleWerteZentral().AbweichendeMaxTNLocations(gespeichert).ClientConfiguration.Single();
            Assert.Equal((raum.IDtblStandortDetails, 8, 3), (zeile.locID, zeile.anzahlTeilnehmer, zeile.MinAnzahlTeilnehmer));
        }

        /// <summary>A planned course of the template with the given cost centre and revenue account.</summary>
        static tblKursTimelineMainEntry GeplanterKurs(tblKursPool vorlage, int kostenstelle, int erloeskonto)
        {
            // A course planned 14 days ahead with status geplant, tied to the template. Kursnummer
            // gets a unique suffix from Name. Zero for cost centre or revenue account means none
            // is set.
            var kurs = new tblKursTimelineMainEntry(XpoDefault.Session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = vorlage, Kursname = vorlage.KursBezeichung, DisplayedKursName = vorlage.KursBezeichung, Kursnummer = Name("K"), StartTime = DateTime.Today.AddDays(14), Status = buchungsStatus.geplant, CostCentre = kostenstelle, revenueAccount = erloeskonto };
            kurs.Save();
            return kurs;
        }

        /// <summary>
        /// Every course is planned from a template; courses other tests stored bare get one, as the
        /// bulk runs match each course by its template.
        /// </summary>
        static void AlleKurseMitVorlage()
        {
            // Courses left by other tests without a template are fetched by criteria. If there are
            // none, no extra template is created.
            var ohne = new XPCollection<tblKursTimelineMainEntry>(XpoDefault.Session, CriteriaOperator.Parse("KursIDReftblKursPool Is Null"));
            if (ohne.Count == 0) return;
            // One shared template is enough; every such course gets the same one.
            var vorlage = Vorlage(Name("Altbestand"));
            foreach (var kurs in ohne)
            {
                kurs.KursIDReftblKursPool = vorlage;
                kurs.Save();
            }
        }

        /// <summary>
        /// Fills cost centres from templates: the course with 0 gets 4711, the template's "4711" as
        /// a number, while the course with 300 keeps it.
        /// </summary>
        [Fact]
        public void TheTemplatesCostCentreIsFilledIntoItsCoursesThatHaveNone()
        {
            AlleKurseMitVorlage();
            var vorlage = Vorlage(Name("Reha-Sport"), v => v.KostenstelleGrundumsatz = "4711");
            var ohne = GeplanterKurs(vorlage, 0, 0);
            var mit = GeplanterKurs(vorlage, 300, 0);
            using (var grundlagen = Grundlagen())
                MitDialogen(() => Menue(grundlagen, "kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1"), DialogResult.Yes);
            Session gelesen = start.AusDerDatenbank();
            Assert.Equal(4711, gelesen.GetObjectByKey<tblKursTimelineMainEntry>(ohne.GuidKursID).CostCentre);
            Assert.Equal(300, gelesen.GetObjectByKey<tblKursTimelineMainEntry>(mit.GuidKursID).CostCentre);
        }

        /// <summary>
        /// Revenue accounts are overwritten in every course of the template, so 8300 becomes 8400
        /// from the template's "8400".
        /// </summary>
        [Fact]
        public void TheTemplatesRevenueAccountOverwritesThatOfAllItsCourses()
        {
            AlleKurseMitVorlage();
            var vorlage = Vorlage(Name("Koronarsport"), v => v.ErloeskontoGrundumsatz = "8400");
            var kurs = GeplanterKurs(vorlage, 0, 8300);
            using (var grundlagen = Grundlagen())
                MitDialogen(() => Menue(grundlagen, "erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(8400, start.AusDerDatenbank().GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).revenueAccount);
        }

        /// <summary>
        /// With the multilingual setting on, choosing English on the screen sets the static editing
        /// language to en. The primary selection list then shows "Beginners" for an item whose
        /// German text is "Anfänger".
        /// </summary>
        [Fact]
        public void SwitchingTheEditingLanguageShowsTheSelectionListsInThatLanguage()
        {
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.nutzeMultilingualInterface;
            // The static editing language, the static primary list and the shared setting are all
            // remembered here and restored in finally, so later tests see them unchanged.
            var sprache = languageChoise.ChoosenLanguageForEditingKursPool;
            var eintrag = new KursOrganizer.classes.multiSelectableItem { descriptionDE = "Anfänger", descriptionEN = "Beginners", descriptionFR = "Débutants", descriptionIT = "Principianti" };
            var primaer = multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary;
            primaer.Add(eintrag);
            // Turned on as the settings screen does for a multilingual licence.
            eigenschaften.nutzeMultilingualInterface = KursOrganizer.CProperties.boolVal.ja;
            try
            {
                using (var grundlagen = Grundlagen())
                {
                    Feld<LookUpEdit>(grundlagen, "lookUpEditSprache").EditValue = languageChoise.languages.en;
                    // Lets the EditValue change handlers run before the language and the list are
                    // checked.
                    Application.DoEvents();
                    Assert.Equal(languageChoise.languages.en, languageChoise.ChoosenLanguageForEditingKursPool);
                    // Items are compared by their Value as text; a null Value gives null, which
                    // never matches.
                    Assert.Contains("Beginners", Feld<CheckedListBoxControl>(grundlagen, "chkMultiSelectableItemsPrimary").Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value?.ToString()));
                }
            }
            finally
            {
                eigenschaften.nutzeMultilingualInterface = vorher;
                primaer.Remove(eintrag);
                languageChoise.ChoosenLanguageForEditingKursPool = sprache;
            }
        }
    }
}
