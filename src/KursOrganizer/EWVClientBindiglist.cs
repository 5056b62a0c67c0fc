using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>
    /// The entrance control settings of all workstations, kept serialised in the central storage
    /// under "EWVSettings".
    /// </summary>
    [Serializable]
    public class EWVClientBindiglist
    {
        public BindingList<EWVClientSettings> ClientConfiguration { get; set; } = new BindingList<EWVClientSettings>();
    }
}
