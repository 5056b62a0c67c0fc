/*
 * UI tests for the user accounts screen. Each test opens frmUserKonten through Navigation.GoTo,
 * edits or deletes rows in its grid with the shared Bedienung helpers, and then checks tbl_login
 * rows read back through start.AusDerDatenbank().
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>
    /// Tests in the "Programm" collection share one Programmstart fixture, and xUnit runs them one
    /// after another.
    /// </summary>
    [Collection("Programm")]
    public class BenutzerTests
    {
        readonly Programmstart start;

        public BenutzerTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void AUserAccountIsAddedInTheNewRowChangedAndDeletedAfterConfirmation()
        {
            var trainerin = new tbl_login(XpoDefault.Session) { Loginname = "trainerin", Passwort = "alt" };
            var alt = new tbl_login(XpoDefault.Session) { Loginname = "ehemalig", Passwort = "x" };
            trainerin.Save();
            alt.Save();
            DevExpress.Metro.Navigation.Navigation.GoTo<frmUserKonten>(null);
            using (var konten = Application.OpenForms.OfType<frmUserKonten>().Single())
            {
                var liste = Feld<GridControl>(konten, "grid");
                var ansicht = (GridView)liste.MainView;
                // Row index DataRowCount is one past the last data row, so "neu" goes into the row
                // for new entries rather than onto an existing account.
                Tippe(liste, ansicht.DataRowCount, "Loginname", "neu");
                Tippe(liste, ansicht.FindRow(trainerin), "Passwort", "geheim");
                ansicht.FocusedRowHandle = ansicht.FindRow(alt);
                // Calls the protected Control.OnKeyDown through reflection on the DataGridView
                // held in the grid's "Grid" field. Delete then acts as if pressed, and the
                // confirmation is answered Yes.
                MitDialogen(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld<DataGridView>(liste, "Grid"), new object[] { new KeyEventArgs(Keys.Delete) }), DialogResult.Yes);
                // FindRow gives a negative handle when the object is no longer in the view.
                Assert.True(ansicht.FindRow(alt) < 0);
            }

            var gelesen = new XPQuery<tbl_login>(start.AusDerDatenbank());
            Assert.NotNull(gelesen.FirstOrDefault(l => l.Loginname == "neu"));
            Assert.Equal("geheim", gelesen.Single(l => l.Loginname == "trainerin").Passwort);
            Assert.Null(gelesen.FirstOrDefault(l => l.Loginname == "ehemalig"));
        }

        [Fact]
        public void AUserRowWithoutALoginNameIsRefusedWithAMessage()
        {
            DevExpress.Metro.Navigation.Navigation.GoTo<frmUserKonten>(null);
            using (var konten = Application.OpenForms.OfType<frmUserKonten>().Single())
            {
                var liste = Feld<GridControl>(konten, "grid");
                // A new row with only a password must raise exactly this one message.
                Assert.Equal(new[] { "Bitte einen Benutzernamen eingeben." }, MitDialogen(() => Tippe(liste, ((GridView)liste.MainView).DataRowCount, "Passwort", "namenlos")));
            }
            // The refused row must not reach the database.
            Assert.Null(new XPQuery<tbl_login>(start.AusDerDatenbank()).FirstOrDefault(l => l.Passwort == "namenlos"));
        }
    }
}
