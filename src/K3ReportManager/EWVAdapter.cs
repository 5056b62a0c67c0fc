using System;

namespace K3Reportmanager
{
    /// <summary>
    /// The link to the EWV ticket and cash system of a location: its address, the cash desk and
    /// printer of this workstation and the times tickets are valid around a course date. The
    /// program sets it up at its start (createAdapter); it is set up only with an address of the
    /// system.
    /// </summary>
    public class EWVAdapter
    {
        public enum DeviceType
        {
            Thermoprinter,
            Fiskaldrucker
        }

        private static EWVAdapter instance;

        public static EWVAdapter Instance()
        {
            return instance ?? (instance = new EWVAdapter());
        }

        public bool nutzeSchnittstelle { get; set; }

        public bool clientAdapterIsSet { get; set; }

        public string IPAdresse { get; set; }

        public int Port { get; set; }

        public string sourceID { get; set; }

        public string SystemID { get; set; }

        public string Standort { get; set; }

        public string ProductNumber { get; set; }

        public string Produktname { get; set; }

        /// <summary>One ticket for all services booked together.</summary>
        public bool nutzeEineTicket { get; set; }

        public int CashDeskNo { get; set; }

        public DeviceType PrinterSystem { get; set; }

        public string PrinterPort { get; set; }

        public int SleepTimeIntervall { get; set; }

        /// <summary>Minutes a ticket is valid before and after the course date.</summary>
        public int Vorlauf { get; set; }

        public int Nachlauf { get; set; }

        public DateTime FruehesteAnfangszeit { get; set; }

        public DateTime SpaetesteEndZeit { get; set; }

        /// <summary>Whether the adapter is set up (createAdapter with an address of the system).</summary>
        public bool AdapterErstellt { get; private set; }

        /// <summary>Whether the adapter works without cash desk and printer of this workstation.</summary>
        public bool NurServer { get; private set; }

        public void createAdapter(bool nurServer = false)
        {
            NurServer = nurServer;
            AdapterErstellt = nutzeSchnittstelle && !string.IsNullOrEmpty(IPAdresse) && Port > 0;
        }
    }
}
