using System;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>A lesson of a course type offered in the agenda editor, with its start.</summary>
    public class AgendaEditorKurspoolItems
    {
        public int Kurseinheit { get; set; }

        public DateTime StartTime { get; set; }
    }

    /// <summary>A lesson of a course date offered in the agenda editor, with its start and date.</summary>
    public class AgendaEditorTimlineItems
    {
        public int Kurseinheit { get; set; }

        public DateTime StartTime { get; set; }

        public tblKursTimeline TimelineObject { get; set; }
    }
}
