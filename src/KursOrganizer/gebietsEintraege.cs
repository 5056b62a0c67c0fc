/*
 * A serialisable holder of one area name, empty by default.
 */
using System;

namespace KursOrganizer
{
    [Serializable]
    public class gebietsEintraege
    {
        public string Gebietsname { get; set; } = "";
    }
}
