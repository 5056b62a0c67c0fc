/*
 * Choices for whether voided finance entries are loaded, under several paired names.
 */
namespace K3Daten
{
    public enum finanzdatenEntwertungenLaden
    {
        EntwertungenLaden,
        EntwertungenNichtLaden,
        ja,
        mit,
        nein,
        ohne
    }
}
