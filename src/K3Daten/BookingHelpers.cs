using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using KursOrganizer.classes;

namespace K3Daten
{
    /// <summary>Contracts and invoices for tariffs and products booked without the booking dialog (web orders, prolongations).</summary>
    public static class BookingHelpers
    {
        /// <summary>
        /// A new contract of the person for the tariff, billed to the invoice receiver (the person
        /// when none), from the tariff's start date (today when it has none); null without tariff
        /// or person.
        /// </summary>
        public static tblTarifeTeilnehmer AddTarifToCustomer(tblMitgliedschaft tarif, tblTeilnehmer person, tblTeilnehmer rechnungsempfaenger, AdditionalPricesPerProducts preise, string zahlverfahren, Session session)
        {
            if (tarif == null || person == null) return null;
            DateTime beginn = (tarif.DefienedStartDate ?? DateTime.Today).Date;
            double laufzeit = tarif.daysUntilExpires > 0 ? tarif.daysUntilExpires : (tarif.MindestLaufzeitInTagen > 0 ? tarif.MindestLaufzeitInTagen : 365);
            var vertrag = new tblTarifeTeilnehmer(session)
            {
                RefIDToTarif = tarif,
                RefToTeilnehmer = person,
                Besteller = rechnungsempfaenger ?? person,
                FromDate = beginn,
                ToDate = beginn.AddDays(laufzeit),
                dateCreate = DateTime.Now,
                Creator = Datenbank.Login.frm_login.Instance().User,
                Description = tarif.Description,
                paymentMethod = zahlverfahren,
                CustomerLanguage = person.CustomerLanguage,
                repGuid = streamHelper.getGuid()
            };
            vertrag.SerializeAdditionalPricesPerProduct(preise ?? new AdditionalPricesPerProducts());
            vertrag.Save();
            return vertrag;
        }

        /// <summary>
        /// The invoice (a new payment entry, saved) of the ordered products of the contract (all of
        /// them when none are given) to the receiver; a contract without products is billed with
        /// its tariff's base price.
        /// </summary>
        public static tblCashTermine CreateInvoiceProducts(tblTeilnehmer empfaenger, tblTarifeTeilnehmer vertrag, string zahlverfahren, List<tblOrders> bestellungen = null)
        {
            bestellungen = bestellungen ?? vertrag.ReferenceOrderToTarif.ToList();
            var props = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            decimal netto, brutto;
            if (bestellungen.Count > 0)
            {
                netto = bestellungen.Sum(b => b.UnitPrice * b.Quantity);
                brutto = bestellungen.Sum(b => BruttoNetto.getCalculatedBruttoValue(b.UnitPrice * b.Quantity, Prozent(b.VAT), props) - (b.DiscountIsSetInCurrency ? b.DiscountInCurrency : 0m));
            }
            else
            {
                netto = vertrag.RefIDToTarif?.BasePrice ?? 0m;
                brutto = BruttoNetto.getCalculatedBruttoValue(netto, Prozent(vertrag.RefIDToTarif?.UmsatzsteuerWert ?? 0m), props);
            }
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            var rechnung = new tblCashTermine(vertrag.Session)
            {
                Besteller = empfaenger ?? vertrag.RefToTeilnehmer,
                ReferenzTeilnehmerTarif = vertrag,
                GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(vertrag.Session, Convert.ToInt32(DateTime.Today.ToString("yy"))),
                AnzahlZahlungen = 1,
                CashBetrag = brutto,
                OriginalNetto = netto,
                UmsatzsteuerWertWaehrung = brutto - netto,
                Zahlart = zahlverfahren,
                Barzahlung = zahlverfahren == "Bar",
                AnzeigeString = string.Join(", ", bestellungen.Where(b => b.Product != null).Select(b => b.Product.ProductName).DefaultIfEmpty(vertrag.RefIDToTarif?.Description)),
                Ausfuehrungstermin = DateTime.Today,
                dateCreateCashTermine = DateTime.Now,
                CreatorCashTermin = benutzer,
                BuchungsvermerkLong = "Rechnung erstellt durch " + benutzer + " am " + DateTime.Now,
                repGuid = streamHelper.getGuid()
            };
            rechnung.Save();
            return rechnung;
        }

        /// <summary>VAT kept as a fraction (0.19) or as percent (19), as percent.</summary>
        static decimal Prozent(decimal satz)
        {
            return satz < 1 ? satz * 100 : satz;
        }
    }
}
