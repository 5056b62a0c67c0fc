/*
 * Builds two forms whose look comes from designer resources and checks that they come up. The
 * splash screen must construct with its controls. The newsletter manager, reached through a bar
 * button of the address book, must show its German title and its four toolbar button texts.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class DesignerResourcesTests
    {
        [Fact]
        public void SplashScreenReadsItsPictureFromItsResources()
        {
            using (var splash = new frmSplashScreen())
            {
                Assert.NotEmpty(splash.Controls);
            }
        }

        /// <summary>The newsletter manager, opened from the address book, shows its title and the texts of its buttons.</summary>
        [Fact]
        public void TheNewsletterManagerShowsItsTitleAndTheTextsOfItsButtons()
        {
            var arten = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Newsletter"];
            // The manager needs at least one newsletter kind in the legacy table, so a row is
            // added only when the table is empty.
            if (arten.Rows.Count == 0) arten.Rows.Add("Monatlich");
            string[] knoepfe = null;
            // The callback collects the texts of every ToolStripButton on the form that opens; the
            // list MitDialogen returns is compared with the expected title.
            var titel = MitDialogen(() => Leiste(Buchungen("Adressbuch"), "barButtonItemNewsletterVerwalten"), f =>
            {
                knoepfe = Alle(f).OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripButton>()).Select(b => b.Text).ToArray();
                return false;
            });
            Assert.Equal(new[] { "Newsletter Verteiler verwalten" }, titel);
            Assert.Equal(new[] { "eMails auflisten", "Standard Newsletter eintragen", "Blacklist laden", "Auswahl entfernen" }, knoepfe);
        }
    }
}
