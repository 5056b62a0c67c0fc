/*
 * Checks that Navigation.GoTo keeps a single instance of each page type inside Navigation.Host. A
 * page shown again is not built anew but refreshed through IUpdateVertragsverwaltung, and every
 * other child of the host is hidden.
 */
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
            /// <summary>
            /// Static, so it counts constructions across every instance in the process. The
            /// assertion of one build holds only while nothing else in the test run constructs this
            /// type.
            /// </summary>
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
            DevExpress.Metro.Navigation.Navigation.Host = new Panel();
            DevExpress.Metro.Navigation.Navigation.GoTo<Vertraege>(null);
            DevExpress.Metro.Navigation.Navigation.GoTo<Verwaltung>(null);
            DevExpress.Metro.Navigation.Navigation.GoTo<Vertraege>(null);

            Assert.Equal(1, Vertraege.Gebaut);
            Vertraege seite = Assert.Single(DevExpress.Metro.Navigation.Navigation.Host.Controls.OfType<Vertraege>());
            Assert.Equal(1, seite.Aktualisiert);
            Assert.True(seite.Visible);
            foreach (Control andere in DevExpress.Metro.Navigation.Navigation.Host.Controls)
                if (andere != seite) Assert.False(andere.Visible);
        }
    }
}
