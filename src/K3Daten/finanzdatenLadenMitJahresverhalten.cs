/*
 * Choices for which years of finance data are loaded: all, current and next, the last one or two,
 * or per calendar or school year.
 */
namespace K3Daten
{
    public enum finanzdatenLadenMitJahresverhalten
    {
        AlleDatenseitherLaden,
        JahrVersatzSaubermachen,
        NurAktuellesUndFolgejahrLaden,
        jaLetzteZweiJahre,
        jaLetztesJahr,
        jeKalenderjahr,
        jeSchuljahr,
        nein,
        ohne
    }
}
