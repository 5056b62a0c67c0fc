using System;
using System.Drawing;

namespace KursOrganizer
{
    /// <summary>
    /// A region a location lies in (the lookup of the location screen shows Bundesland, Code,
    /// Kuerzel and ZusatzBeschreibung); its colour marks the rooms of the location.
    /// </summary>
    [Serializable]
    public class gebietsLocations
    {
        public string Bundesland { get; set; } = "";
        public string Code { get; set; } = "";
        public string Kuerzel { get; set; } = "";
        public string ZusatzBeschreibung { get; set; } = "";
        public Color colorCode { get; set; }
    }
}
