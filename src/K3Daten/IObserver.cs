namespace K3Daten
{
    /// <summary>
    /// A view that is told by its <see cref="ISubject"/> when the data it shows has changed.
    /// </summary>
    public interface IObserver
    {
        void UpdateObserver(ISubject subject);
    }
}
