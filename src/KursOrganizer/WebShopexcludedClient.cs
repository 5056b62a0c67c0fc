/*
 * A serialisable holder of one MAC address string, which is empty by default.
 */
using System;

namespace KursOrganizer
{
    [Serializable]
    public class WebShopexcludedClient
    {
        public string MacAdress { get; set; } = "";
    }
}
