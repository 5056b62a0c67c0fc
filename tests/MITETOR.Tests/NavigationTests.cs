using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using Xunit;

namespace MITETOR.Tests
{
    public class NavigationTests
    {
        public class Vertraege : UserControl, IUpdateVertragsverwaltung
        {
            public static int Gebaut;
            public int Aktualisiert;

            public Vertraege()
            {
                Gebaut++;
            }

            public void UpdateVertragsverwaltung()
            {
                Aktualisiert++;
            }
        }

        public class Verwaltung : UserControl
        {
        }

        [Fact]
        public void APageShownAgainIsTheSameOneRefreshedAndHidesTheOthers()
        {
            Navigation.Host = new Panel();
            Navigation.GoTo<Vertraege>(null);
            Navigation.GoTo<Verwaltung>(null);
            Navigation.GoTo<Vertraege>(null);

            Assert.Equal(1, Vertraege.Gebaut);
            Vertraege seite = Assert.Single(Navigation.Host.Controls.OfType<Vertraege>());
            Assert.Equal(1, seite.Aktualisiert);
            Assert.True(seite.Visible);
            foreach (Control andere in Navigation.Host.Controls)
                if (andere != seite) Assert.False(andere.Visible);
        }
    }
}
