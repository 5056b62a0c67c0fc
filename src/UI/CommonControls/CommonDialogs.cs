using System;
using System.Collections.Generic;
using K3Daten.Data.ContactAddressSelection;

namespace MITETOR.UI.CommonControls
{
    /// <summary>What the common dialogs are opened with.</summary>
    public static class CommonDialogs
    {
        /// <summary>The factories the addressee choice (<see cref="frmErweiterteTeilnehmerAuswahlBeiVersand"/>) is opened with.</summary>
        public static class EmailSelectionFactories
        {
            /// <summary>The bookings of one course, each with the address its mail goes to.</summary>
            public static readonly Func<IReadOnlyList<ContactAddressSelectionRecord>, frmErweiterteTeilnehmerAuswahlBeiVersand, EmailSelectionFactory> PreCreatedFlexibleEmailSelectionSingleCourseFactory =
                (records, frm) => new FlexibleEmailSelectionSingleCourseFactory(records);
        }
    }
}
