using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Datenbank.DBAL
{
    /// <summary>
    /// The connection to one database: makes the XPO data layer on it and the sessions and units
    /// of work of the program.
    /// </summary>
    public abstract class CDBAL
    {
        private readonly Dictionary<AutoCreateOption, IDataLayer> dataLayers = new Dictionary<AutoCreateOption, IDataLayer>();

        /// <summary>
        /// "MySQL", "MSSQL", "MSSQLI", "Access" or "WCF".
        /// </summary>
        public abstract string TypeOf();

        /// <summary>
        /// The XPO connection string of the database.
        /// </summary>
        protected abstract string ConnectionString { get; }

        /// <summary>
        /// The data layer of the program, made on first use; it creates or extends the tables that
        /// the persistent classes need.
        /// </summary>
        public IDataLayer DataLayer => GetLayer(AutoCreateOption.DatabaseAndSchema);

        public IDataLayer GetDataLayer() => DataLayer;

        /// <summary>
        /// The data layer for a session of its own; with updateSchema false the tables stay as
        /// they are (a database the program does not own, such as a web shop's).
        /// </summary>
        public IDataLayer dbSessionDL(bool updateSchema = true) => GetLayer(updateSchema ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaAlreadyExists);

        public Session GetNewSession() => new Session(DataLayer);

        public UnitOfWork GetNewUnitOfWork() => new UnitOfWork(DataLayer);

        protected virtual IDataLayer MakeDataLayer(AutoCreateOption option) => XpoDefault.GetDataLayer(ConnectionString, option);

        private IDataLayer GetLayer(AutoCreateOption option)
        {
            lock (dataLayers)
            {
                if (!dataLayers.TryGetValue(option, out IDataLayer layer))
                {
                    layer = MakeDataLayer(option);
                    dataLayers.Add(option, layer);
                }
                return layer;
            }
        }
    }
}
