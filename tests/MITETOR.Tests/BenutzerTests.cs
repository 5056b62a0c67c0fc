using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using K3Daten;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class BenutzerTests
    {
        readonly Programmstart start;

        public BenutzerTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void AChangedUserAccountIsSavedAndADeletedOneIsRemovedAfterConfirmation()
        {
            var trainerin = new tbl_login(XpoDefault.Session) { Loginname = "trainerin", Passwort = "alt" };
            var alt = new tbl_login(XpoDefault.Session) { Loginname = "ehemalig", Passwort = "x" };
            trainerin.Save();
            alt.Save();
            Navigation.GoTo<frmUserKonten>(null);
            using (var konten = Application.OpenForms.OfType<frmUserKonten>().Single())
            {
                var liste = Feld<DataGridView>(konten, "grid");
                int Zeile(tbl_login login) => liste.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem == login).Index;
                liste.CurrentCell = liste.Rows[Zeile(trainerin)].Cells[1];
                liste.BeginEdit(true);
                liste.EditingControl.Text = "geheim";
                liste.EndEdit();
                liste.CurrentCell = liste.Rows[Zeile(alt)].Cells[0];
                Application.DoEvents();

                MitDialogen(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(liste, new object[] { new KeyEventArgs(Keys.Delete) }), DialogResult.Yes);
                Assert.DoesNotContain(liste.Rows.Cast<DataGridViewRow>(), r => r.DataBoundItem == alt);
            }

            var gelesen = new XPQuery<tbl_login>(start.AusDerDatenbank());
            Assert.Equal("geheim", gelesen.Single(l => l.Loginname == "trainerin").Passwort);
            Assert.Null(gelesen.FirstOrDefault(l => l.Loginname == "ehemalig"));
        }
    }
}
