using Datenbank.DBAL;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Datenbank.WCFServices
{
    /// <summary>
    /// A database behind an XPO data service (WCF) at the given address; database, user and
    /// password are the service's business.
    /// </summary>
    public class WCFService : CDBAL
    {
        private readonly string adresse;

        public WCFService(string adresse, string database, string user, string password)
        {
            this.adresse = adresse;
        }

        public override string TypeOf() => "WCF";

        protected override string ConnectionString => adresse;

        protected override IDataLayer MakeDataLayer(AutoCreateOption option) => new SimpleDataLayer(EndPointHelper.GetDataStore(adresse));
    }
}
