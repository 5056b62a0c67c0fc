/*
 * Holds two shared static lists of forms and user controls; RunRefreshs walks the user controls
 * and calls UpdateStateOnActivateStammdaten on those named Participants or Booking.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace MITETOR.classes
{
    public static class loadedFormsWithAdressbookItems
    {
        public static List<XtraForm> XtraFormsToCheck = new List<XtraForm>();
         
        public static List<XtraUserControl> XtraUserControlsToCheck = new List<XtraUserControl>();

        public static void RunRefreshs()
        {
            foreach (var item in XtraFormsToCheck)
            {
            }
            foreach (var item in XtraUserControlsToCheck)
            {
                // Selection is by Name alone, so a non-null control with one of these names but
                // another type throws InvalidCastException; null entries are skipped.
                if (item != null && item.Name == "Participants")
                {
                    ((MITETOR.ParticipantsExtensions.Participants)item).UpdateStateOnActivateStammdaten();
                }
                if (item != null && item.Name == "Booking")
                {
                    ((MITETOR.Booking.Booking)item).UpdateStateOnActivateStammdaten();
                }
            }
        }
    }
}
