/*
 * A serialisable record that ties a course unit number to an area-assignment name and a room name.
 */
using System;

namespace KursOrganizer
{
    [Serializable]
    public class GebietsZuordnungKurseinheiten
    {
        public int nummerDerKursEinheit { get; set; }
        public string NameDerGebietszuordnung { get; set; } = "";
        public string RaumName { get; set; } = "";
    }
}
