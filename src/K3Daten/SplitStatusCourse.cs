namespace K3Daten
{
    /// <summary>The part a course plays in a course split into sections (courses of one CourseGrouping).</summary>
    public enum SplitStatusCourse
    {
        nichtGeteilt,
        Hauptkurs,
        Kursabschnitt
    }
}
