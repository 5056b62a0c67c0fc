using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>The region of each unit of a course.</summary>
    [Serializable]
    public class GebietKursZuordnung
    {
        public BindingList<GebietsZuordnungKurseinheiten> ClientConfiguration { get; set; } = new BindingList<GebietsZuordnungKurseinheiten>();
    }
}
