/*
 * Checks KursOrganizer's gross/net rounding and the round trip of per-room participant limits
 * through a text field.
 */
using KursOrganizer;
using KursOrganizer.classes;
using Xunit;

namespace MITETOR.Tests
{
    public class KursOrganizerTests
    {
        [Fact]
        public void GrossAmountsAreRoundedToCentsAndSwissFrancsToFiveRappen()
        {
            CProperties euro = new CProperties();
            CProperties franken = new CProperties { AbrechnungInWaehrung = CProperties.Waehrung.CHF };

            // 100 net at 19% gives 119.00 gross, and 119 gross gives back 100.00 net.
            Assert.Equal(119.00m, BruttoNetto.getCalculatedBruttoValue(100m, 19m, euro));
            Assert.Equal(100.00m, BruttoNetto.getCalculatedNettoValue(119m, 19m, euro));
            // 10.01 plus 7.7% is 10.78077. In francs this rounds to the nearest 0.05, giving
            // 10.80, where the euro cases round only to cents.
            Assert.Equal(10.80m, BruttoNetto.getCalculatedBruttoValue(10.01m, 7.7m, franken));
        }

        [Fact]
        public void ParticipantLimitsPerRoomSurviveTheCourseTextField()
        {
            abweichendeTeilnehmerAnzahlJeLocation liste = new abweichendeTeilnehmerAnzahlJeLocation();
            liste.ClientConfiguration.Add(new TeilnehmerAnzahlJeLocation { locID = 7, NameDerLocation = "Halle 2", anzahlTeilnehmer = 12, MinAnzahlTeilnehmer = 3 });

            // The room list is written to text and parsed back, and every field must survive. A
            // null text yields an empty list rather than null.
            string text = globaleWerteZentral.Instance().convertAbweichendeMaxTN(liste);
            abweichendeTeilnehmerAnzahlJeLocation gelesen = globaleWerteZentral.Instance().AbweichendeMaxTNLocations(text);

            TeilnehmerAnzahlJeLocation raum = Assert.Single(gelesen.ClientConfiguration);
            Assert.Equal(7, raum.locID);
            Assert.Equal("Halle 2", raum.NameDerLocation);
            Assert.Equal(12, raum.anzahlTeilnehmer);
            Assert.Equal(3, raum.MinAnzahlTeilnehmer);
            Assert.Empty(globaleWerteZentral.Instance().AbweichendeMaxTNLocations(null).ClientConfiguration);
        }
    }
}
