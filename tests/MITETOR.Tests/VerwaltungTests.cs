/*
 * Checks that each tile on the main hub shows the expected screen in the page panel, and that each
 * administration tile opens a control of the expected type. The first loop asserts inside the
 * loop, so it stops at the first wrong screen. The second loop collects every type mismatch and
 * every exception into a list and asserts once at the end, so one broken tile does not hide the
 * others. Finance data are loaded between the two loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The hub of the main form and its administration page: each tile opens its screen.</summary>
    [Collection("Programm")]
    public class VerwaltungTests
    {
        [Fact]
        public void EachTileOfTheHubAndOfTheAdministrationOpensItsScreen()
        {
            // The hub is read once here as the reference. Its page panel and its tile control are
            // looked up from this instance, while each click goes through a fresh Hub() call.
            var start = Hub();
            var seiten = Feld<Panel>(start, "panelSeiten");
            foreach (var (kachel, seite) in new[] { ("tileItemBuchungen", typeof(MITETOR.Booking.Navigation.BookingDocumentManager)), ("tileItemVertraege", typeof(frmVertagsNavigation)), ("tileItemAdministration", typeof(MITETOR.Navigation.frmMetroAdmin)) })
            {
                Klick(Hub(), kachel);
                // Single throws if no visible page or more than one visible page sits next to the
                // tile control. Assert.IsType then requires that page to have exactly the expected
                // type, not a subclass.
                Assert.IsType(seite, seiten.Controls.Cast<Control>().Single(c => c.Visible && c != Feld<Control>(start, "tileControl1")));
            }

            // What the program does at start: the finance data are loaded.
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(K3Daten.finanzdatenLadenMitJahresverhalten.ohne, K3Daten.finanzdatenEntwertungenLaden.ohne, 0, null, true);
            // Each failure is recorded as a text line, so every one of the eighteen tiles is still
            // tried after one of them fails.
            var fehler = new List<string>();
            foreach (var (kachel, bildschirm) in new[]
            {
                ("tileItemTarife", typeof(frmMitgliedschaft)), ("tileItemKursGrundlagen", typeof(frmKursStore)), ("tileItemKursOrte", typeof(frmKursstandorte)),
                ("tileItemEinstellungen", typeof(propertyKO)), ("tileItemUserManagement", typeof(frmUserKonten)), ("tileItemKursPlanung", typeof(SchedulerGenerateEvents)),
                ("tileItemFinance", typeof(MITETOR.Modules.ctlOffenePostenBuchen)), ("tileItemStatistikUndGraphik", typeof(frmPivotTeilnehmerlisten)),
                ("tileItemDBProfil", typeof(MITETOR.Einstellungen.ProfileChooser)), ("tileItemGrundlagenTexte", typeof(MITETOR.userControls.DSLegacyWrapper)),
                ("tileItemOpenDocuments", typeof(K3FileManager.FileManager)), ("tileItemBriefVorlagen", typeof(MITETOR.userControls.K3WordEditorWrapper)),
                ("tileItemGeburtstagsliste", typeof(Geburtstagsliste)), ("tileItemTeilnahmebestaetigung", typeof(frmTeilnahmeBescheinigung)),
                ("tileItemKursleiterABrechnung", typeof(teamleiterAbrechnung)), ("tileItemTerminTerminal", typeof(MITETOR.MiFareReader.TerminalMiFareCardReader)),
                ("tileItemTerminTerminalBarcode", typeof(MITETOR.MiFareReader.TerminalBarCodeReader)), ("tileItemTimeTable", typeof(TimeTableModul.TimeTableMainForm)),
            })
            {
                try
                {
                    Control geoeffnet = Verwaltung(kachel, DialogResult.No);
                    // The types are compared for exact equality, so a derived screen type counts
                    // as a mismatch. The type that actually opened is written into the message.
                    if (geoeffnet.GetType() != bildschirm) fehler.Add(kachel + " opened " + geoeffnet.GetType().Name);
                    // When the opened control is not a Form, the cast yields null and nothing is
                    // closed. The close runs inside MitDialogen with DialogResult.No, as the open
                    // did.
                    MitDialogen(() => (geoeffnet as Form)?.Close(), DialogResult.No);
                }
                catch (Exception e)
                {
                    // The whole exception, including its stack trace, is kept next to the tile
                    // name.
                    fehler.Add(kachel + ": " + e);
                }
            }
            Assert.Empty(fehler);
        }
    }
}
