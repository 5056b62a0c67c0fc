namespace MITETOR.Word
{
    /// <summary>
    /// The document maker without a window: it holds the data of the document being made that
    /// the editor's placeholders do not find in the shared editor state.
    /// </summary>
    public class K3WordProcessor
    {
        private static K3WordProcessor instance;

        private static readonly object sperre = new object();

        public static K3WordProcessor Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new K3WordProcessor();
                return instance;
            }
        }

        public Teilnahme _Teilnahmedaten { get; set; }
    }
}
