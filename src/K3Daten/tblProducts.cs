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
        public int ID { get; set; }

        public bool Available { get; set; }

        public string InternalShortCode { get; set; }

        public string ProductName { get; set; }

        public decimal VAT { get; set; }
    }
}
