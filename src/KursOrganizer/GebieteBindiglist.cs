using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>
    /// The regions courses can be assigned to, kept serialised in the central storage under
    /// "GebietsSettings".
    /// </summary>
    [Serializable]
    public class GebieteBindiglist
    {
        public BindingList<gebietsEintraege> ClientConfiguration { get; set; } = new BindingList<gebietsEintraege>();
    }
}
