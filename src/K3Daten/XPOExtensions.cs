using DevExpress.Xpo;

namespace K3Daten
{
    public static class XPOExtensions
    {
        public static Session SessionToUse;

        /// <summary>
        /// While set (during start-up), changes are not tracked.
        /// </summary>
        public static bool SkipChangesOnStartup;

        public static void SetSkipStatus(bool skip)
        {
            SkipChangesOnStartup = skip;
        }

        /// <summary>Loads the collection (when not loaded yet) and returns its item at the index.</summary>
        public static T Load<T>(this XPCollection<T> collection, int index)
        {
            if (!collection.IsLoaded) collection.Load();
            return collection[index];
        }
    }
}
