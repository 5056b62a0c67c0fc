namespace K3Daten
{
    /// <summary>
    /// The form a course is held in (the kind of training of an export row); the program names
    /// no member of it.
    /// </summary>
    public enum KursFormen
    {
    }
}
