using System;

namespace KursOrganizer
{
    /// <summary>
    /// The entrance control settings of one workstation, found by its MAC address.
    /// </summary>
    [Serializable]
    public class EWVClientSettings
    {
        public enum DeviceType
        {
            Fiskaldrucker,
            Thermoprinter
        }

        public string MACID { get; set; } = "";
        public string Standort { get; set; } = "";
        public int cashDeskNo { get; set; }
        public DeviceType PrinterSystem { get; set; }
    }
}
