/*
 * Drives the tariff screen frmMitgliedschaft through its controls as a user would, then checks the
 * outcome on the screen or in the database. Most tests first save a tblMitgliedschaft in
 * XpoDefault.Session under a unique name from Name, open the page with ZeigeSeite and load that
 * record into the editor with Waehle. They then click labels, menu entries or dialogs through the
 * Bedienung helpers, where MitDialogen runs an action, answers the dialogs it raises and returns
 * their texts. Stored values are read back through start.AusDerDatenbank() or start.WebVerbindung.
 * Tests that change static settings put them back in finally blocks, because the "Programm"
 * collection shares one program start.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The tariff screen (frmMitgliedschaft), a page the admin tile "Tarife" opens.</summary>
    [Collection("Programm")]
    public class MitgliedschaftenTests
    {
        /// <summary>
        /// Shared program start of the "Programm" collection, handed in by xUnit; it supplies the
        /// sessions the stored results are read back through.
        /// </summary>
        readonly Programmstart start;

        public MitgliedschaftenTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// Appends the first eight hex digits of a new GUID, so "Abo" becomes "Abo " plus eight
        /// characters. Names then stay unique even when records from earlier runs remain, and the
        /// later Single(t =&gt; t.Description == name) queries match exactly one row.
        /// </summary>
        static string Name(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        static tblMitgliedschaft Tarif(string name, decimal netto = 50m)
        {
            // A net price of 50 at a rate of 19 gives a gross price of 50 × 1.19 = 59.5, which the
            // channel test expects on screen. repGuid is what the web publishing test uses to find
            // the copy in the web database.
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = name, BasePrice = netto, UmsatzsteuerWert = 19, aktiv = true, repGuid = Guid.NewGuid().ToString() };
            tarif.Save();
            return tarif;
        }

        /// <summary>Clicks the tariff's row in the list, as a user chooses it.</summary>
        static void Waehle(frmMitgliedschaft tarife, tblMitgliedschaft tarif)
        {
            var liste = Feld<GridView>(tarife, "gridMitgliedschaften");
            // Focusing the row alone does not fill the editor; the click on the grid control that
            // follows is what loads the tariff, as the empty-focus test shows.
            liste.FocusedRowHandle = Zeile(liste, tarif);
            KlickAuf(Feld<GridControl>(tarife, "dGVMitgliedschaften"));
        }

        /// <summary>
        /// Matches by AutoIDMitgliedschaft rather than by reference, because the grid rows need not
        /// be the objects the test created. Single throws when the tariff is missing from the list
        /// or listed twice.
        /// </summary>
        static int Zeile(GridView liste, tblMitgliedschaft tarif) => Enumerable.Range(0, liste.DataRowCount).Single(i => ((tblMitgliedschaft)liste.GetRow(i)).AutoIDMitgliedschaft == tarif.AutoIDMitgliedschaft);

        /// <summary>
        /// Feld finds the menu entry by its field name, and PerformClick raises its Click as a
        /// user's choice would.
        /// </summary>
        static void Menue(frmMitgliedschaft tarife, string eintrag) => Feld<ToolStripMenuItem>(tarife, eintrag).PerformClick();

        [Fact]
        public void ANewTariffIsSavedWithTheNetPriceOfItsGrossPrice()
        {
            string name = Name("Abo");
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                // A new record is started before typing, so the save creates a tariff rather than
                // changing whichever one is shown.
                Klick(tarife, "lblNeuerDatensatz");
                Feld<TextEdit>(tarife, "txtDescription").Text = name;
                // A gross price of 119 at the default rate of 19 gives 119 / 1.19 = 100 net, which
                // is what the stored BasePrice must hold.
                Feld<BaseEdit>(tarife, "txtBruttoPreis").EditValue = 119m;
                // An empty result means the save raised no message box, that is, no validation
                // complaint.
                Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
            }
            var gespeichert = new XPQuery<tblMitgliedschaft>(start.AusDerDatenbank()).Single(t => t.Description == name);
            Assert.Equal((100m, 19m, true), (gespeichert.BasePrice, gespeichert.UmsatzsteuerWert, gespeichert.aktiv));
        }

        [Fact]
        public void AChosenTariffShowsItsGrossPriceAndItsChannelsAmongTheActiveOnes()
        {
            string kanal = Guid.NewGuid().ToString("N");
            // Two channels are seeded, one active and one inactive; only active channels may
            // appear in the checked list.
            new ChannelSets(XpoDefault.Session) { ChannelID = kanal, ChannelDescription = "Web", ChannelActive = true }.Save();
            new ChannelSets(XpoDefault.Session) { ChannelID = "alt" + kanal, ChannelDescription = "Alt", ChannelActive = false }.Save();
            var tarif = Tarif(Name("Jahresabo"));
            // ChannelSet holds channel IDs each ended by a semicolon; this tariff is linked to the
            // active channel only.
            tarif.ChannelSet = kanal + ";";
            tarif.Save();

            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                Assert.Equal(tarif.Description, Feld<TextEdit>(tarife, "txtDescription").Text);
                Assert.Equal(59.5m, Convert.ToDecimal(Feld<BaseEdit>(tarife, "txtBruttoPreis").EditValue));
                var kanaele = Feld<CheckedListBoxControl>(tarife, "checkedListBoxControlChannels");
                var werte = Enumerable.Range(0, kanaele.ItemCount).Select(i => kanaele.GetItemValue(i).ToString()).ToList();
                // The inactive channel must be absent altogether, not merely unchecked.
                Assert.DoesNotContain("alt" + kanal, werte);
                // Finding the index by value keeps the check independent of how many other
                // channels the database already holds.
                Assert.Equal(CheckState.Checked, kanaele.GetItemCheckState(werte.IndexOf(kanal)));
            }
        }

        [Fact]
        public void AClickOnTheListWithNoRowFocusedKeepsTheScreenEmpty()
        {
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                // With no row focused, the click that follows must not load any tariff, so the
                // description box stays empty.
                Feld<GridView>(tarife, "gridMitgliedschaften").FocusedRowHandle = GridControl.InvalidRowHandle;
                KlickAuf(Feld<GridControl>(tarife, "dGVMitgliedschaften"));
                Assert.Equal("", Feld<TextEdit>(tarife, "txtDescription").Text);
            }
        }

        [Fact]
        public void ADeletedTariffIsGoneAfterTheQuestionIsAnsweredYes()
        {
            var tarif = Tarif(Name("Probeabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // Answering Yes confirms the deletion; the single returned text is the question,
                // which must name the tariff.
                var fragen = MitDialogen(() => Klick(tarife, "lblDelete"), DialogResult.Yes);
                Assert.Contains(tarif.Description, Assert.Single(fragen));
            }
            // A null result from GetObjectByKey shows the row is gone from the database, not just
            // hidden from the list.
            Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft));
        }

        [Fact]
        public void ADescriptionWithASlashIsNotSaved()
        {
            var tarif = Tarif(Name("Zehnerkarte"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // A slash in the description is refused, so the save raises exactly one message
                // and the stored name stays as it was.
                Feld<TextEdit>(tarife, "txtDescription").Text = "10/20 Karte";
                Assert.Single(MitDialogen(() => Klick(tarife, "lblSave")));
            }
            Assert.Equal(tarif.Description, start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft).Description);
        }

        [Fact]
        public void LeavingTheGrossPriceWorksOutTheNetPriceAndChangingTheRateBothPrices()
        {
            var tarif = Tarif(Name("Kursabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                var brutto = Feld<BaseEdit>(tarife, "txtBruttoPreis");
                brutto.EditValue = 238m;
                // DoValidate runs the leave-validation a user triggers by moving focus, which is
                // what recomputes the net price: 238 / 1.19 = 200.
                brutto.DoValidate();
                Assert.Equal(200m, Convert.ToDecimal(Feld<BaseEdit>(tarife, "txtBasePriceNEtto").EditValue));

                var satz = Feld<BaseEdit>(tarife, "ddUStBasisPreis");
                // Changing the base rate to 7 is expected to carry over to the reduced rate field
                // and recompute the net from the gross: 238 / 1.07 ≈ 222.43.
                satz.EditValue = 7m;
                satz.DoValidate();
                Assert.Equal(7m, Convert.ToDecimal(Feld<BaseEdit>(tarife, "ddUStReduzierterBasisPreis").EditValue));
                // Both sides are rounded to two places, so extra decimals in the editor's value do
                // not fail the comparison.
                Assert.Equal(Math.Round(238m / 1.07m, 2), Math.Round(Convert.ToDecimal(Feld<BaseEdit>(tarife, "txtBasePriceNEtto").EditValue), 2));
            }
        }

        [Fact]
        public void ACourseBasedTariffLocksItsOwnLimitsAndPrices()
        {
            var tarif = Tarif(Name("Kurstarif"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // Voucher card is checked first, so the test can see that switching on
                // course-based pricing clears it again.
                Feld<CheckEdit>(tarife, "chkRabattkarte").Checked = true;
                Feld<CheckEdit>(tarife, "chkBasedOnCourse").Checked = true;
                Assert.False(Feld<CheckEdit>(tarife, "chkRabattkarte").Checked);
                Assert.False(Feld<Control>(tarife, "txtBruttoPreis").Enabled);
                // A course-based tariff takes its price and day count elsewhere, so the gross
                // price and day fields are disabled.
                Assert.False(Feld<Control>(tarife, "spinTage").Enabled);

                Feld<CheckEdit>(tarife, "chkBasedOnCourse").Checked = false;
                // With course-based pricing off, choosing option "1" of the radio group enables
                // the event count and resets the day count to 0.
                Feld<BaseEdit>(tarife, "radioGroup1").EditValue = "1";
                Assert.True(Feld<Control>(tarife, "spinCountEvents").Enabled);
                Assert.Equal(0, Convert.ToInt32(Feld<BaseEdit>(tarife, "spinTage").EditValue));
                Assert.True(Feld<Control>(tarife, "txtBruttoPreis").Enabled);
            }
        }

        [Fact]
        public void ANewTariffGroupIsOfferedOnceTheGroupManagementIsClosedWithOk()
        {
            string gruppe = Name("Familie");
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                // The group management is opened through the popup menu's link to barButtonItem1,
                // found via ItemLinks, since a bar item is clicked through its link.
                MitDialogen<frmKursGruppenVerwaltung>(() => KlickAuf(Feld<PopupMenu>(tarife, "popupMenu1").ItemLinks.Single(l => l.Item == Feld<BarButtonItem>(tarife, "barButtonItem1"))), verwaltung =>
                {
                    var liste = Feld<GridControl>(verwaltung, "grid");
                    // DataRowCount, one past the last data row, addresses the grid's row for a new
                    // entry, so the group is added rather than an existing row overwritten.
                    Tippe(liste, ((GridView)liste.MainView).DataRowCount, "Beschreibung", gruppe);
                    KlickAuf(verwaltung.AcceptButton);
                });
                // The combo box must offer the new group only after the management dialog is
                // closed with OK, without reopening the screen.
                Assert.Contains(gruppe, Feld<ComboBoxEdit>(tarife, "cboTarifGruppe").Properties.Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void TheDescriptionEditedInTheTextEditorIsStoredWithTheTariff()
        {
            var tarif = Tarif(Name("Firmenabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // The text editor button sits on this tab, so the tab is selected first.
                Reiter(tarife, "xtraTabPageTexteUndBeschreibung");
                MitDialogen<Word.K3WordEdit>(() => Klick(tarife, "btnOpenTextedit"), editor =>
                {
                    editor.TextEditor.Text = "Gilt für alle Kurse am Vormittag";
                    Klick(editor, "btnOK");
                });
            }
            string rtf = start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft).Bemerkung;
            // Only the prefix "Gilt f" is checked, since RTF escapes the ü; the stored value must
            // be RTF, not plain text.
            Assert.Contains("Gilt f", rtf);
            Assert.StartsWith("{\\rtf", rtf);
        }

        [Fact]
        public void AnotherEditingLanguageShowsTheChosenTariffAgainAsStored()
        {
            var tarif = Tarif(Name("Sprachkurs"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                Session anderswo = start.AusDerDatenbank();
                // The description is changed in a second session, so the screen can only show it
                // by reading the record from the database again.
                var dort = anderswo.GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft);
                dort.Description = tarif.Description + " (en)";
                dort.Save();

                var sprache = Feld<LookUpEdit>(tarife, "lookUpEditsprache");
                // Setting the language picker must update the static editing language and reload
                // the chosen tariff.
                sprache.EditValue = languageChoise.languages.english;
                Assert.Equal(languageChoise.languages.english, languageChoise.ChoosenLanguageForEditingMitgliedschaften);
                Assert.Equal(dort.Description, Feld<TextEdit>(tarife, "txtDescription").Text);
                // Switching back to German keeps the static language choice from affecting later
                // tests.
                sprache.EditValue = languageChoise.languages.german;
            }
        }

        [Fact]
        public void ANameSavedInEnglishLeavesTheGermanNameAsItWas()
        {
            string name = Name("Tanzkurs");
            var eigenschaften = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = eigenschaften.nutzeMultilingualInterface;
            // Turned on as the program's start does with the multilingual interface set.
            eigenschaften.nutzeMultilingualInterface = KursOrganizer.CProperties.boolVal.ja;
            languageChoise.useMultiLanguageSupport = true;
            // A selectable item is added to the shared primary list, so the new tariff has an
            // entry to tick; it is removed again in the finally block.
            var eintrag = new KursOrganizer.classes.multiSelectableItem { descriptionDE = "Anfänger", descriptionEN = "Beginners" };
            var primaer = multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary;
            primaer.Add(eintrag);
            try
            {
                using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
                {
                    var bezeichnung = Feld<TextEdit>(tarife, "txtDescription");
                    var sprache = Feld<LookUpEdit>(tarife, "lookUpEditsprache");
                    Klick(tarife, "lblNeuerDatensatz");
                    bezeichnung.Text = name;
                    // The added item is the last in the list, hence the index primaer.Count - 1.
                    Feld<CheckedListBoxControl>(tarife, "chkMultiSelectableItemsPrimary").Items[primaer.Count - 1].CheckState = CheckState.Checked;
                    Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
                    // The entries made for the new tariff start with its selection of the first list.
                    var neu = new XPQuery<tblMitgliedschaft>(start.AusDerDatenbank()).Single(t => t.Description == name);
                    // Every language entry created with the new tariff must carry the primary
                    // selection already ticked.
                    Assert.All(neu.getLanguages.LanguageDataMitgliedschaften, e => Assert.Contains("Anfänger", e.multiSelectableItemsPrimary));
                    // en: a language the new tariff has no entry for (it gets German, English, Dutch and Automatic).
                    sprache.EditValue = languageChoise.languages.en;
                    bezeichnung.Text = "Dance class";
                    // Saving under en stores an English entry while leaving the tariff's own name
                    // alone, which switching back and forth then confirms.
                    Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
                    sprache.EditValue = languageChoise.languages.german;
                    Assert.Equal(name, bezeichnung.Text);
                    sprache.EditValue = languageChoise.languages.en;
                    Assert.Equal("Dance class", bezeichnung.Text);
                    // German, the picker's first language, edits the tariff's own name.
                    sprache.EditValue = languageChoise.languages.german;
                    // name is reassigned so the final query below looks for the renamed tariff.
                    bezeichnung.Text = name += " neu";
                    Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
                }
            }
            finally
            {
                eigenschaften.nutzeMultilingualInterface = vorher;
                languageChoise.useMultiLanguageSupport = false;
                primaer.Remove(eintrag);
            }
            // The tariff is found by its German name with " neu" appended, and its en entry must
            // still hold the English text.
            var gespeichert = new XPQuery<tblMitgliedschaft>(start.AusDerDatenbank()).Single(t => t.Description == name);
            Assert.Equal("Dance class", gespeichert.getLanguages.LanguageDataMitgliedschaften.Single(e => e.language == languageChoise.languages.en).Description);
        }

        [Fact]
        public void TheVatChangerReplacesTheRateOfTheSelectedTariffsOnly()
        {
            var gewaehlt = new[] { Tarif(Name("Abo A")), Tarif(Name("Abo B")) };
            var andere = Tarif(Name("Abo C"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                var liste = Feld<GridView>(tarife, "gridMitgliedschaften");
                // Clearing the selection first makes only the two chosen rows take part in the
                // rate change.
                liste.ClearSelection();
                foreach (var t in gewaehlt)
                    liste.SelectRow(Zeile(liste, t));
                MitDialogen<VatChangerUI>(() => Menue(tarife, "vATChangerToolStripMenuItem"), dialog =>
                {
                    Feld<SpinEdit>(dialog, "spinAlt").Value = 19;
                    // Rate 19 is to be replaced by 7.7 in the selected tariffs; Yes answers the
                    // confirmation that follows.
                    Feld<SpinEdit>(dialog, "spinNeu").Value = 7.7m;
                    KlickAuf(dialog.AcceptButton);
                }, DialogResult.Yes);
            }
            Session gelesen = start.AusDerDatenbank();
            Assert.All(gewaehlt, t => Assert.Equal(7.7m, gelesen.GetObjectByKey<tblMitgliedschaft>(t.AutoIDMitgliedschaft).UmsatzsteuerWert));
            // The unselected tariff also has rate 19, so it must keep it, showing the change is
            // limited to the selection.
            Assert.Equal(19m, gelesen.GetObjectByKey<tblMitgliedschaft>(andere.AutoIDMitgliedschaft).UmsatzsteuerWert);
        }

        [Fact]
        public void WebPublishingWithoutAWebShopOnlyTellsTheUser()
        {
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
                Assert.Equal(new[] { "Sie können diese Funktion ohne Webshop nicht nutzen" }, MitDialogen(() => Menue(tarife, "webPublishToolStripMenuItem")));
        }

        [Fact]
        public void WebPublishingWritesTheTariffsWithTheirNames()
        {
            var tarif = Tarif(Name("Webabo"));
            // Only a tariff marked visible for the web selection is expected in the published
            // data.
            tarif.isVisibleOnWebSelection = true;
            tarif.Save();
            // The web shop flag is global; it is turned on for the publish and restored in the
            // finally block.
            bool shop = globaleWerte.Instance().NutzeWebShop;
            globaleWerte.Instance().NutzeWebShop = true;
            try
            {
                using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
                    MitDialogen(() => Menue(tarife, "webPublishToolStripMenuItem"), DialogResult.Yes);
            }
            finally
            {
                globaleWerte.Instance().NutzeWebShop = shop;
            }
            // The published copy is looked up by repGuid in the web database, and its description
            // must equal the stored one.
            Assert.Equal(tarif.Description, new XPQuery<tblMitgliedschaft>(start.WebVerbindung.GetNewSession()).Single(t => t.repGuid == tarif.repGuid).Description);
        }

        [Fact]
        public void TheTermAdjustmentSetsEveryRunningContractOfAYearlyTariffToOneYear()
        {
            var tarif = Tarif(Name("Jahreskarte"));
            // A yearly tariff with a payment duration of 365 days; the term adjustment is expected
            // to act on tariffs of this kind.
            tarif.tarifDefinition = tblMitgliedschaft.tarifArt.AbJahrcodeAnAbsolut;
            tarif.PaymentForDuration = true;
            tarif.PaymentDuration = 365;
            tarif.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Jahreskunde", Nachname = "Jahreskunde" };
            person.Save();
            var laufend = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2024, 3, 1), ToDate = new DateTime(2024, 6, 1) };
            // The expired contract must be left alone, while the running one is reset.
            var abgelaufen = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2023, 3, 1), ToDate = new DateTime(2023, 6, 1), Expired = true };
            laufend.Save();
            abgelaufen.Save();

            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // Yes answers the question; the single returned text shows exactly one dialog came
                // up.
                Assert.Single(MitDialogen(() => Menue(tarife, "laufzeitAnpassungToolStripMenuItem"), DialogResult.Yes));
            }
            Session gelesen = start.AusDerDatenbank();
            // The new end is the start plus the 365 days of PaymentDuration, less one day, so it
            // falls one day before the same day a year later.
            Assert.Equal(new DateTime(2025, 2, 28), gelesen.GetObjectByKey<tblTarifeTeilnehmer>(laufend.AutoIDNMTeilnehmerTarife).ToDate);
            // The expired contract keeps its old end date.
            Assert.Equal(new DateTime(2023, 6, 1), gelesen.GetObjectByKey<tblTarifeTeilnehmer>(abgelaufen.AutoIDNMTeilnehmerTarife).ToDate);
        }

        [Fact]
        public void ReactivatingSetsTheFirstContractOfEachCustomerToTheDayAfterTheChosenDate()
        {
            var tarif = Tarif(Name("Saisonkarte"));
            tarif.PaymentForDuration = true;
            tarif.PaymentDuration = 365;
            tarif.Save();
            var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Saisonkunde", Nachname = "Saisonkunde" };
            person.Save();
            // Both contracts of the customer are expired; only the first is expected to be
            // reactivated.
            var erster = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2023, 1, 1), ToDate = new DateTime(2023, 12, 31), Expired = true };
            erster.Save();
            var zweiter = new tblTarifeTeilnehmer(XpoDefault.Session) { RefToTeilnehmer = person, RefIDToTarif = tarif, FromDate = new DateTime(2024, 1, 1), ToDate = new DateTime(2024, 12, 31), Expired = true };
            zweiter.Save();

            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // Cancelling the date leaves the contracts as they were.
                MitDialogen(() => Menue(tarife, "verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem"), eingabe =>
                {
                    // The handler acts only on the dialog that holds a DateEdit; for any other
                    // dialog it returns false, leaving that dialog to the Yes answer passed last.
                    if (!eingabe.Controls.OfType<DateEdit>().Any()) return false;
                    KlickAuf(eingabe.CancelButton);
                    return true;
                }, DialogResult.Yes);
                // After the cancel, the first contract must keep its end date and stay expired.
                var unveraendert = start.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(erster.AutoIDNMTeilnehmerTarife);
                Assert.Equal((new DateTime(2023, 12, 31), true), (unveraendert.ToDate, unveraendert.Expired));
                MitDialogen(() => Menue(tarife, "verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem"), eingabe =>
                {
                    var datum = eingabe.Controls.OfType<DateEdit>().SingleOrDefault();
                    if (datum == null) return false;
                    // Reactivation is expected to set the end to the day after the date entered
                    // here and to clear Expired.
                    datum.EditValue = new DateTime(2026, 3, 31);
                    KlickAuf(eingabe.AcceptButton);
                    return true;
                }, DialogResult.Yes);
            }
            Session gelesen = start.AusDerDatenbank();
            var erneuert = gelesen.GetObjectByKey<tblTarifeTeilnehmer>(erster.AutoIDNMTeilnehmerTarife);
            Assert.Equal((new DateTime(2026, 4, 1), false), (erneuert.ToDate, erneuert.Expired));
            // The second contract of the same customer stays expired, since only the first is
            // renewed.
            Assert.True(gelesen.GetObjectByKey<tblTarifeTeilnehmer>(zweiter.AutoIDNMTeilnehmerTarife).Expired);
        }

        [Fact]
        public void ATariffSavedWithoutPaymentMethodsOffersCash()
        {
            var tarif = Tarif(Name("Barabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                // A save with no payment method picked is expected to store one default method,
                // cash with one payment.
                Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft);
            // paymentMethods is stored in serialised form; getPaymentMethods turns it back into a
            // configuration whose ClientConfiguration list is checked.
            var zahlart = Assert.Single(gespeichert.getPaymentMethods(gespeichert.paymentMethods).ClientConfiguration);
            Assert.Equal(("Bar", 1), (zahlart.NameDesZahlverfahrens, zahlart.anzahlZahlungen));
        }

        [Fact]
        public void AFurtherPriceCategoryEnteredForATariffIsStoredWithIt()
        {
            var tarif = Tarif(Name("Familienabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                MitDialogen<XtraForm>(() => Klick(tarife, "btnAdditionalPriceModel"), preise =>
                {
                    var liste = preise.Controls.OfType<GridControl>().Single();
                    // Append on the embedded navigator adds an empty row, which row 0 then
                    // addresses because the list starts empty.
                    liste.EmbeddedNavigator.PerformClick(liste.EmbeddedNavigator.Buttons.Append);
                    Tippe(liste, 0, "Description", "Kinder");
                    Tippe(liste, 0, "nettoValue", "20");
                    // The dialog's only button closes it; the category reaches the database only
                    // through the main screen's save that follows.
                    KlickAuf(preise.Controls.OfType<SimpleButton>().Single());
                });
                Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft);
            // additionalPriceInformation holds the categories in serialised form; "20" typed as
            // text must come back as the decimal 20.
            var preis = Assert.Single(gespeichert.getAdditionalPrices(gespeichert.additionalPriceInformation).ClientConfiguration);
            Assert.Equal(("Kinder", 20m), (preis.Description, preis.nettoValue));
        }

        [Fact]
        public void AClearedStartDateIsSavedAsNone()
        {
            var tarif = Tarif(Name("Semesterabo"));
            // A start date is seeded so the clear button has something to remove.
            tarif.DefienedStartDate = new DateTime(2025, 9, 1);
            tarif.Save();
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                Klick(tarife, "btnClearDefienedStartDate");
                Assert.Empty(MitDialogen(() => Klick(tarife, "lblSave")));
            }
            // A cleared start date must be stored as null, not as a default date.
            Assert.Null(start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft).DefienedStartDate);
        }

        [Fact]
        public void TheVoucherRulesOfTheChosenTariffAreSavedFromTheirDialog()
        {
            var tarif = Tarif(Name("Gutschein"));
            // Voucher card is switched on so the voucher tab and its rules dialog apply to this
            // tariff.
            tarif.Rabattkarte = true;
            tarif.Save();
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                Reiter(tarife, "xtraTabRabattkarten");
                MitDialogen<CrossProductFilterWrapper>(() => Klick(tarife, "btnVoucherDetailConfig"), regeln =>
                {
                    Feld<TextEdit>(regeln, "txtCode").Text = "SOMMER25";
                    Feld<DateEdit>(regeln, "dateBis").EditValue = new DateTime(2025, 8, 31);
                    // Accepting the rules dialog is expected to write the code and end date
                    // straight into the tariff, without a save on the main screen.
                    KlickAuf(regeln.AcceptButton);
                });
            }
            var gespeichert = start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft);
            Assert.Equal(("SOMMER25", (DateTime?)new DateTime(2025, 8, 31)), (gespeichert.VoucherCode, gespeichert.VoucherValidTill));
        }

        [Fact]
        public void TheChannelViewerListsTheTariffUnderItsChannel()
        {
            string kanal = Guid.NewGuid().ToString("N");
            new ChannelSets(XpoDefault.Session) { ChannelID = kanal, ChannelDescription = "Kanal " + kanal, ChannelActive = true }.Save();
            var tarif = Tarif(Name("Onlineabo"));
            // The tariff is linked to the new channel, whose unique description lets the viewer
            // row be found below.
            tarif.ChannelSet = kanal + ";";
            tarif.Save();
            string tarifeImKanal = null;
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                Reiter(tarife, "xtraTabPageChannels");
                MitDialogen<ChannelSetViewer>(() => Klick(tarife, "btnViewAttachedProductsToChannels"), viewer =>
                {
                    var zeilen = viewer.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>();
                    // The viewer's cell lists the tariffs under that channel; with only this
                    // tariff linked it holds its description alone.
                    tarifeImKanal = (string)zeilen.Single(z => (string)z.Cells["Kanal"].Value == "Kanal " + kanal).Cells["Tarife"].Value;
                    // Setting DialogResult closes the modal viewer so the test can go on.
                    viewer.DialogResult = DialogResult.Cancel;
                });
            }
            Assert.Equal(tarif.Description, tarifeImKanal);
        }

        [Fact]
        public void TheMassTextEditorSavesTheTextOfTheTariffChosenInIt()
        {
            var tarif = Tarif(Name("Textabo"));
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
                MitDialogen<RTFTextEditorGrid>(() => Menue(tarife, "massenTextEditorToolStripMenuItem"), editor =>
                {
                    var liste = Feld<ListBoxControl>(editor, "lstDatensaetze");
                    // The editor lists records by description, so the tariff's index is found
                    // through its unique name.
                    liste.SelectedIndex = liste.Items.IndexOf(tarif.Description);
                    Feld<DevExpress.XtraRichEdit.RichEditControl>(editor, "editor").Text = "Mit Sauna";
                    // The dialog is closed with Cancel, yet the text typed for the chosen record
                    // is still expected in Bemerkung afterwards.
                    editor.DialogResult = DialogResult.Cancel;
                });
            Assert.Contains("Mit Sauna", start.AusDerDatenbank().GetObjectByKey<tblMitgliedschaft>(tarif.AutoIDMitgliedschaft).Bemerkung);
        }

        [Fact]
        public void TheVersionHistoryShowsTheRecordedChangesOfTheChosenTariff()
        {
            var tarif = Tarif(Name("Historie"));
            // The audit reference points at the tariff by type name and key as a string; the
            // viewer finds the entries through it.
            var bezug = new DevExpress.Persistent.BaseImpl.AuditedObjectWeakReference(XpoDefault.Session) { TargetType = typeof(tblMitgliedschaft).FullName, TargetKey = tarif.AutoIDMitgliedschaft.ToString(), DisplayName = tarif.Description };
            bezug.Save();
            // One recorded change of BasePrice from 40 to 50 is seeded directly, not made through
            // the screen.
            new DevExpress.Persistent.BaseImpl.AuditDataItemPersistent(XpoDefault.Session) { AuditedObject = bezug, ModifiedOn = DateTime.Now, OperationType = "ObjectChanged", PropertyName = "BasePrice", OldValue = "40", NewValue = "50" }.Save();
            int zeilen = -1;
            using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
            {
                Waehle(tarife, tarif);
                MitDialogen<AuditTrailViewer>(() => Menue(tarife, "versionshistorieToolStripMenuItem"), viewer =>
                {
                    var tabelle = viewer.Controls.OfType<DataGridView>().Single();
                    zeilen = tabelle.Rows.Count;
                    Assert.Equal("50", tabelle.Rows[0].Cells["Neu"].Value);
                    viewer.DialogResult = DialogResult.Cancel;
                });
            }
            // The count is read outside the dialog handler so it can be asserted after the viewer
            // closes; exactly the seeded entry must appear.
            Assert.Equal(1, zeilen);
        }

        [Fact]
        public void TheProductsLinkOpensTheProductDefinitionsInTheHub()
        {
            Control hub = DevExpress.Metro.Navigation.Navigation.Host;
            // The static navigation host is replaced by a bare Panel, so the opened module lands
            // in a control the test owns.
            DevExpress.Metro.Navigation.Navigation.Host = new Panel();
            try
            {
                using (var tarife = ZeigeSeite(new frmMitgliedschaft()))
                {
                    Klick(tarife, "lblOpenProducts");
                    Assert.True(DevExpress.Metro.Navigation.Navigation.Host.Controls.OfType<MITETOR.Modules.ProductsAndServicesDefinition>().Single().Visible);
                }
            }
            finally
            {
                DevExpress.Metro.Navigation.Navigation.Host.Dispose();
                DevExpress.Metro.Navigation.Navigation.Host = hub;
            }
        }
    }
}
