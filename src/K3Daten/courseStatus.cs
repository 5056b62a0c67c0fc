/*
 * Four planning states of a course, from requested through in planning to approved or cancelled.
 */
namespace K3Daten
{
    public enum courseStatus
    {
        Angefordert,
        InPlanung,
        Storniert,
        approved
    }
}
