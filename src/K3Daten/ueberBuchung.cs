namespace K3Daten
{
    /// <summary>
    /// What happens when a course is full (the first three in the order of the course type's
    /// rule, tblKursPool.OnCourseFilled), and why a place becomes free or may be overbooked.
    /// </summary>
    public enum ueberBuchung
    {
        keineUeberbuchung,
        kursSplitten,
        kursUeberbuchen,
        berechtigtZumBuchenVonUeberbuchbarenKurse,
        nichtBerechtigtZumBuchenVonUeberbuchbarenKurse,
        stornierung,
        teilnehmerAustrittOderStorno,
        tThemaVerfehlt
    }
}
