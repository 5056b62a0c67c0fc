/*
 * Seven named outcomes of finishing a booking; no logic is attached to them here.
 */
namespace K3Daten
{
    public enum abschlussDerBuchung
    {
        J,
        alleDrucken,
        eingeteiltWechselsichtbaarkeit,
        gebuchtMitRechnungOderGutschein,
        referenzDuplikat,
        rejectedData,
        successfull
    }
}
