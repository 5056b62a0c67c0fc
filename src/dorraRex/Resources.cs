/*
 * Each property returns a fixed German string, used as the calendar's name, a save-failure message
 * and an error caption.
 */
namespace dorraRex
{
    /// <summary>The texts of the calendar module.</summary>
    internal static class Resources
    {
        internal static string CalendarName => "Kalender";

        internal static string AppointmentError => "Die Termine konnten nicht gespeichert werden.";

        internal static string Error => "Fehler";
    }
}
