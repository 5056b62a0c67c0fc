using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>
    /// The workstations that do not refresh the web shop settings at start, found by their MAC
    /// address. Kept serialised in the central storage under "WebShopExcludedClientList".
    /// </summary>
    [Serializable]
    public class WebShopExcludedClients
    {
        public BindingList<WebShopexcludedClient> ClientConfiguration { get; set; } = new BindingList<WebShopexcludedClient>();
    }
}
