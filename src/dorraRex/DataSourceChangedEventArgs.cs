/*
 * Empty event arguments, so handlers learn only that a change occurred.
 */
namespace dorraRex {
    public delegate void DataSourceChangedEventHandler( object sender, DataSourceChangedEventArgs e );

    public class DataSourceChangedEventArgs : System.EventArgs
    {
    }
}
