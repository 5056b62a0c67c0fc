using System;

namespace KursOrganizer
{
    /// <summary>
    /// Links a value of a participant's custom data (a role) to the discount card membership
    /// the participant list shows for it.
    /// </summary>
    [Serializable]
    public class RabattkartenRollenZuordnung
    {
        public string RollenName { get; set; } = "";
        public int IDMitgliedschaft { get; set; }
    }
}
