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
    }
}
