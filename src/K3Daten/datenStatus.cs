/*
 * Four check states of a data record: cancelled, wrong, unchecked and unknown.
 */
namespace K3Daten
{
    public enum datenStatus
    {
        canceled,
        isWrong,
        notChecked,
        unknown
    }
}
