using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.classes
{
    /// <summary>What follows the booking of a contract: its automatic product bookings and the invoice receiver's debtor account.</summary>
    public static class TarifExtensions
    {
        /// <summary>
        /// Orders the products the course type books automatically with the course (one each, at
        /// its sales price) for the contract. Gives the orders made; none when the contract has no
        /// course or the course type names no products.
        /// </summary>
        public static List<tblOrders> CreateProductBookingOnAutomaticProductBookingWithCourse(this tblTarifeTeilnehmer vertrag)
        {
            var bestellungen = new List<tblOrders>();
            tblKursPool kursart = vertrag?.GuidIDFromCourse?.KursIDReftblKursPool;
            if (kursart == null) return bestellungen;
            foreach (string produktID in HelperClassStreamHelper.convertToList(kursart.AutomaticProductBookings))
            {
                if (!Guid.TryParse(produktID, out Guid id)) continue;
                tblProducts produkt = dbLookUp.getProductByID(id, vertrag.Session);
                if (produkt == null) continue;
                var bestellung = new tblOrders(vertrag.Session)
                {
                    Product = produkt,
                    ReferenceToTarif = vertrag,
                    Quantity = 1,
                    UnitPrice = produkt.SalesPrice,
                    VAT = produkt.VAT
                };
                bestellung.Save();
                bestellungen.Add(bestellung);
            }
            return bestellungen;
        }

        /// <summary>
        /// Gives the contract's invoice receiver a debtor account when it has none: the next free
        /// number above the highest in use within the range. False when the receiver has one
        /// already or the range is used up.
        /// </summary>
        public static bool AddDebitorenKontoToInvoiceReceiverIfNotExists(this tblTarifeTeilnehmer vertrag, int obergrenze, int untergrenze)
        {
            tblTeilnehmer empfaenger = vertrag?.Besteller ?? vertrag?.RefToTeilnehmer;
            if (empfaenger == null) return false;
            var konten = new XPQuery<tblDebitorenKreditorenManagement>(vertrag.Session).ToList();
            tblDebitorenKreditorenManagement eigenes = konten.FirstOrDefault(k => k.RefTotblTeilnehmerDeKr == empfaenger);
            if (eigenes != null && !string.IsNullOrEmpty(eigenes.Debitorennummer1)) return false;
            int hoechste = konten.Select(k => int.TryParse(k.Debitorennummer1, out int n) ? n : 0)
                .Where(n => n >= untergrenze && n <= obergrenze).DefaultIfEmpty(untergrenze - 1).Max();
            if (hoechste + 1 > obergrenze) return false;
            if (eigenes == null) eigenes = new tblDebitorenKreditorenManagement(vertrag.Session) { RefTotblTeilnehmerDeKr = empfaenger };
            eigenes.Debitor = true;
            eigenes.Debitorennummer1 = (hoechste + 1).ToString();
            eigenes.Save();
            return true;
        }
    }
}
