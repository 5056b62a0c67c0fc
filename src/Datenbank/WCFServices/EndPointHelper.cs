using System;
using DevExpress.Xpo.DB;

namespace Datenbank.WCFServices
{
    public static class EndPointHelper
    {
        /// <summary>
        /// The data store of the XPO data service at the address. No such service is served
        /// here, so this always fails.
        /// </summary>
        public static IDataStore GetDataStore(string adresse)
        {
            throw new NotSupportedException("Der XPO-Datendienst (WCF) unter '" + adresse + "' ist hier nicht verfügbar: nur MySQL (MariaDB) wird bedient.");
        }
    }
}
