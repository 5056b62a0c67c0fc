/*
 * Holds one order line under a participant tariff: product, quantity, unit price, VAT and a
 * discount. No total is computed here; the discount fields are stored exactly as given, and
 * XPObject supplies the key.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblOrders : XPObject
    {
        public tblOrders()
            : base(XpoDefault.Session)
        {
        }

        public tblOrders(Session session)
            : base(session)
        {
        }

        public decimal DiscountInCurrency { get; set; }

        public bool DiscountIsSetInCurrency { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>The product ordered.</summary>
        public tblProducts Product { get; set; }

        /// <summary>The project template the line was created from (Guid.Empty: none).</summary>
        public Guid ProjectBaseTemplateID { get; set; }

        /// <summary>
        /// XPO joins this reference by name with the tariff's collection of the same association.
        /// </summary>
        [Association("ReferenceOrderToTarif")]
        public tblTarifeTeilnehmer ReferenceToTarif { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal VAT { get; set; }
    }
}
