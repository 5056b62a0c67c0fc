using System;
using System.Collections.Generic;

namespace KursOrganizer
{
    /// <summary>
    /// The discount cards the booking form offers as quick buttons: the button text and the
    /// membership (tblMitgliedschaft.AutoIDMitgliedschaft) it books.
    /// </summary>
    [Serializable]
    public class CRabattkartenQuickMenue
    {
        public Dictionary<string, int> OrtListe { get; set; } = new Dictionary<string, int>();
    }
}
