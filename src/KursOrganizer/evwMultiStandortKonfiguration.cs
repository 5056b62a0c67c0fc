using System;

namespace KursOrganizer
{
    /// <summary>
    /// The entrance control settings of one location and cash desk, for installations that run
    /// the entrance control at several locations.
    /// </summary>
    [Serializable]
    public class evwMultiStandortKonfiguration
    {
        public string Standortname { get; set; } = "";
        public int cashDeskNo { get; set; }
        public EWVClientSettings.DeviceType PrinterSystem { get; set; }
        public string PrinterPort { get; set; } = "";
        public string EWVSourceID { get; set; } = "";
        public string EWVSystemID { get; set; } = "";
        public string EWVSystemIP { get; set; } = "";
        public int EWVSystemPort { get; set; }
        public string EWVProduktnummer { get; set; } = "";
        public string EWVProduktname { get; set; } = "";
        public bool EWVnutzeEinTicketFuerAlleLeistungen { get; set; }
        public int EWVTicketVorlauf { get; set; }
        public int EWVTicketNachlauf { get; set; }
    }
}
