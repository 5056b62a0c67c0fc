namespace CLokalisierung
{
    /// <summary>
    /// The callers name this class (an alias) and the namespace, and use none of its members.
    /// </summary>
    public static class LocalisationStrings
    {
    }
}
