using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using K3Reportmanager;

namespace MITETOR
{
    /// <summary>
    /// The client of the EWV ticket system (entrance control) set up in EWVAdapter: it has the
    /// tickets for the dates of a booking issued and cancels them again. Each call sends one order
    /// (XML) to the address and port of the system and reads its answer; when the system does not
    /// answer, nothing changes in the bookings and, with mitMeldung, the user is told.
    /// </summary>
    public static class csEWV
    {
        static string TLS_NichtEingerichtet = "Die Ticketschnittstelle ist an diesem Arbeitsplatz nicht eingerichtet.";
        static string TLS_KeineAntwort = "Das Ticketsystem ({0}:{1}) antwortet nicht: {2}";
        static string TLS_Fehlgeschlagen = "Die Tickets für {0} wurden nicht {1}.\r\n{2}";
        static string TLS_erzeugt = "erzeugt";
        static string TLS_storniert = "storniert";

        /// <summary>Milliseconds the system is given to take the connection and to answer.</summary>
        const int Wartezeit = 5000;

        /// <summary>An order to the ticket system: issue tickets (Ausgabe) or cancel those of a booking (Storno).</summary>
        public class EWVAuftrag
        {
            public string Aktion { get; set; }

            public string SystemID { get; set; }

            public string SourceID { get; set; }

            public string Standort { get; set; }

            /// <summary>The cash desk and printer the tickets are printed at (none when the adapter works as server only).</summary>
            public int Kasse { get; set; }

            public string Drucker { get; set; }

            public string DruckerPort { get; set; }

            public string Produktnummer { get; set; }

            public string Produktname { get; set; }

            public string Kunde { get; set; }

            public bool EinTicket { get; set; }

            public List<EWVGueltigkeit> Gueltigkeiten { get; set; } = new List<EWVGueltigkeit>();

            public string UniqueId { get; set; }

            public List<int> Tickets { get; set; } = new List<int>();
        }

        /// <summary>From when to when a ticket lets its holder in.</summary>
        public class EWVGueltigkeit
        {
            public DateTime Von { get; set; }

            public DateTime Bis { get; set; }
        }

        /// <summary>
        /// Has the tickets for the dates of the contract issued: one per date, or one for all when
        /// the location or the course type says so. The system's answer is kept in the contract
        /// (EWVInformation) and the dates are marked as handed to the ticket system.
        /// </summary>
        public static void addBuchung(tblTarifeTeilnehmer vertrag, bool mitMeldung, List<tblNMKurseTeilnehmer> termine, IWin32Window fenster)
        {
            List<tblKursTimeline> zeiten = (termine ?? new List<tblNMKurseTeilnehmer>()).Where(t => !t.WarteListe && t.RefIDtblKursTimeline != null)
                .Select(t => t.RefIDtblKursTimeline).OrderBy(z => z.StartTime).ToList();
            if (vertrag == null || zeiten.Count == 0) return;
            EWVAdapter adapter = EWVAdapter.Instance();
            tblKursPool kursart = vertrag.GuidIDFromCourse?.KursIDReftblKursPool;
            EWVAuftrag auftrag = Auftrag("Ausgabe", vertrag);
            auftrag.EinTicket = adapter.nutzeEineTicket || kursart?.hasMultiTicketCapabilities == true;
            auftrag.Produktnummer = auftrag.EinTicket && !string.IsNullOrEmpty(kursart?.MultiTicketProductID) ? kursart.MultiTicketProductID
                : !string.IsNullOrEmpty(kursart?.EWVAlternateProductID) ? kursart.EWVAlternateProductID : adapter.ProductNumber;
            if (auftrag.EinTicket)
            {
                int vorlauf = kursart?.MultiTicketPreEntryTime > 0 ? kursart.MultiTicketPreEntryTime : adapter.Vorlauf;
                int nachlauf = kursart?.MultiTicketPostTicketTime > 0 ? kursart.MultiTicketPostTicketTime : adapter.Nachlauf;
                auftrag.Gueltigkeiten.Add(Gueltigkeit(zeiten.First().StartTime, Ende(zeiten.Last()), vorlauf, nachlauf));
            }
            else
            {
                auftrag.Gueltigkeiten.AddRange(zeiten.Select(z => Gueltigkeit(z.StartTime, Ende(z), adapter.Vorlauf, adapter.Nachlauf)));
            }
            string antwort = Senden(auftrag, out string fehler);
            EWVTicketInformation tickets = null;
            if (antwort != null)
            {
                try
                {
                    tickets = HelperClassStreamHelper.Deserialize<EWVTicketInformation>(antwort);
                }
                catch (InvalidOperationException e)
                {
                    fehler = e.GetBaseException().Message;
                }
            }
            if (tickets == null)
            {
                Melden(fenster, mitMeldung, vertrag, TLS_erzeugt, fehler);
                return;
            }
            vertrag.EWVInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(tickets);
            vertrag.Save();
            foreach (tblNMKurseTeilnehmer termin in termine.Where(t => zeiten.Contains(t.RefIDtblKursTimeline)))
            {
                termin.isProcessedTicketInterface = true;
                termin.Save();
            }
        }

        /// <summary>
        /// Cancels in the ticket system the tickets of the contracts the dates belong to, and takes
        /// them from the contracts (EWVInformation) and the dates.
        /// </summary>
        public static void changeBuchung(List<tblNMKurseTeilnehmer> termine, bool mitMeldung)
        {
            foreach (IGrouping<tblTarifeTeilnehmer, tblNMKurseTeilnehmer> gruppe in (termine ?? new List<tblNMKurseTeilnehmer>()).GroupBy(Vertrag).Where(g => g.Key != null).ToList())
            {
                tblTarifeTeilnehmer vertrag = gruppe.Key;
                EWVTicketInformation tickets = vertrag.getEWVInformation;
                EWVAuftrag auftrag = Auftrag("Storno", vertrag);
                auftrag.UniqueId = tickets.UniqueId;
                auftrag.Tickets = tickets.userNos;
                if (Senden(auftrag, out string fehler) == null)
                {
                    Melden(null, mitMeldung, vertrag, TLS_storniert, fehler);
                    continue;
                }
                vertrag.EWVInformation = null;
                vertrag.Save();
                foreach (tblNMKurseTeilnehmer termin in gruppe.Where(t => t.isProcessedTicketInterface))
                {
                    termin.isProcessedTicketInterface = false;
                    termin.Save();
                }
            }
        }

        /// <summary>The contract with tickets a booked date belongs to: the person's contract of the course, else the one it is settled with.</summary>
        static tblTarifeTeilnehmer Vertrag(tblNMKurseTeilnehmer termin)
        {
            tblTarifeTeilnehmer vertrag = new XPQuery<tblTarifeTeilnehmer>(termin.Session).FirstOrDefault(v => v.GuidIDFromCourse != null
                && v.GuidIDFromCourse.GuidKursID == termin.GuidIDKurs && v.RefToTeilnehmer == termin.RefIDtblTeilnehmer && v.EWVInformation != null);
            return vertrag ?? (termin.VerrechnungsID?.EWVInformation != null ? termin.VerrechnungsID : null);
        }

        static EWVAuftrag Auftrag(string aktion, tblTarifeTeilnehmer vertrag)
        {
            EWVAdapter adapter = EWVAdapter.Instance();
            return new EWVAuftrag
            {
                Aktion = aktion,
                SystemID = adapter.SystemID,
                SourceID = adapter.sourceID,
                Standort = adapter.Standort,
                Kasse = adapter.NurServer ? 0 : adapter.CashDeskNo,
                Drucker = adapter.NurServer ? null : adapter.PrinterSystem.ToString(),
                DruckerPort = adapter.NurServer ? null : adapter.PrinterPort,
                Produktnummer = adapter.ProductNumber,
                Produktname = adapter.Produktname,
                Kunde = vertrag.RefToTeilnehmer?.DisplayName
            };
        }

        static DateTime Ende(tblKursTimeline zeit)
        {
            return zeit.EndTime > zeit.StartTime ? zeit.EndTime : zeit.StartTime;
        }

        /// <summary>The date widened by the lead and follow-up minutes, but not before the earliest or after the latest time of day set.</summary>
        static EWVGueltigkeit Gueltigkeit(DateTime von, DateTime bis, int vorlauf, int nachlauf)
        {
            EWVAdapter adapter = EWVAdapter.Instance();
            DateTime ab = von.AddMinutes(-vorlauf);
            DateTime ende = bis.AddMinutes(nachlauf);
            TimeSpan frueh = adapter.FruehesteAnfangszeit.TimeOfDay;
            TimeSpan spaet = adapter.SpaetesteEndZeit.TimeOfDay;
            if (frueh > TimeSpan.Zero && ab.TimeOfDay < frueh) ab = ab.Date + frueh;
            if (spaet > TimeSpan.Zero && ende.TimeOfDay > spaet) ende = ende.Date + spaet;
            return new EWVGueltigkeit { Von = ab, Bis = ende };
        }

        /// <summary>Sends the order to the system and gives its answer; null (and why in fehler) when there is none.</summary>
        static string Senden(EWVAuftrag auftrag, out string fehler)
        {
            EWVAdapter adapter = EWVAdapter.Instance();
            fehler = TLS_NichtEingerichtet;
            if (!adapter.AdapterErstellt) return null;
            try
            {
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(adapter.IPAdresse, adapter.Port).Wait(Wartezeit)) throw new TimeoutException();
                    client.ReceiveTimeout = Wartezeit;
                    client.SendTimeout = Wartezeit;
                    NetworkStream stream = client.GetStream();
                    byte[] daten = Encoding.UTF8.GetBytes(HelperClassStreamHelper.SerializeWithoutNameSpaces(auftrag));
                    stream.Write(daten, 0, daten.Length);
                    client.Client.Shutdown(SocketShutdown.Send);
                    string antwort = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    if (antwort.Trim().Length > 0) return antwort;
                    throw new IOException("keine Antwort");
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException || e is TimeoutException || e is AggregateException)
            {
                fehler = string.Format(TLS_KeineAntwort, adapter.IPAdresse, adapter.Port, e.GetBaseException().Message);
                return null;
            }
        }

        static void Melden(IWin32Window fenster, bool mitMeldung, tblTarifeTeilnehmer vertrag, string was, string fehler)
        {
            if (!mitMeldung) return;
            string text = string.Format(TLS_Fehlgeschlagen, vertrag.RefToTeilnehmer?.DisplayName, was, fehler);
            if (fenster != null) XtraMessageBox.Show(fenster, text);
            else XtraMessageBox.Show(text);
        }
    }
}
