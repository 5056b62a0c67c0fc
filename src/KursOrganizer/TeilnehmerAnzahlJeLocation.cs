using System;

namespace KursOrganizer
{
    /// <summary>The participant limits of a course in one room, overriding the course's own.</summary>
    [Serializable]
    public class TeilnehmerAnzahlJeLocation
    {
        /// <summary>The room (tblKursortDetails.IDtblStandortDetails).</summary>
        public int locID { get; set; }

        /// <summary>The location the room belongs to (tblKursstandorte.KursStandortID).</summary>
        public int locOrtID { get; set; }

        public string NameDerLocation { get; set; } = "";
        public string Raumname { get; set; } = "";
        public string Notiz { get; set; } = "";
        public int anzahlTeilnehmer { get; set; }
        public int MinAnzahlTeilnehmer { get; set; }
    }
}
