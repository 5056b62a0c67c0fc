/*
 * Plain data holder for one exported course booking: employee details, seminar title, dates,
 * teaching units, course form, and whether the row is attendance or cancellation. No property
 * checks its value.
 */
using MITETOR.classes;
using System;
namespace MITETOR.helperForms
{
    public class ExportDataContractsForCourses
    {
        public stornoOderTeilnahme Status { get; set; }
        public string Segment { get; set; }
        public string Buchungskreis { get; set; }
        public string Personalnummer { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Seminartitel { get; set; }
        public DateTime Start { get; set; }
        public DateTime Ende { get; set; }
        public string Uhrzeiten { get; set; }
        public string UE { get; set; }
        public K3Daten.KursFormen ArtDerSchulung { get; set; }
        /// <summary>
        /// Backed by explicit private fields, but these behave like auto-properties.
        /// </summary>
        public string Multiselektion2 { get => multiselektion2; set => multiselektion2 = value; }
        public string Multiselektion3 { get => multiselektion3; set => multiselektion3 = value; }

        private string multiselektion3;
        private string multiselektion2;

        /// <summary>
        /// Teilnahme is the first member, so a new instance has Status set to Teilnahme until
        /// assigned.
        /// </summary>
        public enum stornoOderTeilnahme
        {
            Teilnahme,
            Storno
        }
    }
}
