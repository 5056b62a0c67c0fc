/*
 * Three values that select how billing through a course leader is settled.
 */
namespace K3Daten
{
    public enum KundenKursleiterAbrechnung
    {
        StandardAbrechnung,
        ueberRechnungsHonorare,
        ueberkursleiterZahlung
    }
}
