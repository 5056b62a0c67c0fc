using System;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblProducts : XPLiteObject
    {
        public tblProducts()
            : base(XpoDefault.Session)
        {
        }

        public tblProducts(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid ID { get; set; }

        public bool Available { get; set; }

        public string InternalShortCode { get; set; }

        public string ProductName { get; set; }

        /// <summary>The net price of the product.</summary>
        public decimal SalesPrice { get; set; }

        /// <summary>The extras offered with the product and their prices, kept as XML text.</summary>
        public string AdditionalPricesPerProduct { get; set; }

        public decimal VAT { get; set; }
    
        /// <summary>The extras offered with the product; empty when none.</summary>
        public AdditionalPricesPerProducts GetAdditionalPricesPerProduct()
        {
            return HelperClassStreamHelper.GetAdditionalPricesPerProduct(AdditionalPricesPerProduct);
        }

        /// <summary>
        /// Adds the product as one order line to the booking: its net price plus the net prices of
        /// the chosen extras, at the product's VAT rate; returns the line.
        /// </summary>
        public tblOrders AddProductToOrder(tblTarifeTeilnehmer tarif, AdditionalPricesPerProducts extras)
        {
            decimal zuschlag = (extras ?? new AdditionalPricesPerProducts()).PricesList.Where(p => p.Selected).Sum(p => p.PreisNetto);
            tblOrders bestellung = new tblOrders(tarif.Session)
            {
                ReferenceToTarif = tarif,
                Product = this,
                Quantity = 1,
                UnitPrice = SalesPrice + zuschlag,
                VAT = VAT
            };
            bestellung.Save();
            return bestellung;
        }

        /// <summary>The product as the recommendation list stores it: its ID.</summary>
        public override string ToString() => ID.ToString();
    }
}
