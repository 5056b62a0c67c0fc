namespace K3Daten
{
    /// <summary>
    /// The source of data changes that <see cref="IObserver"/> views follow.
    /// </summary>
    public interface ISubject
    {
    }
}
