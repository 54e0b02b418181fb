using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.JChem.Search;
using System;

namespace EvtaRix.NET.Base.Data
{
    public class DatabaseSearchMethod
    {
        public const string DatabaseSearchMethodName = "Database Search";

        private IAdoNetDataProviderFactory _adoNetDataProviderFactory;

        public DatabaseSearchMethod(IAdoNetDataProviderFactory adoNetDataProviderFactory)
        {
            if (adoNetDataProviderFactory == null) {
                throw new ArgumentNullException("adoNetDataProviderFactory");
            }
            _adoNetDataProviderFactory = adoNetDataProviderFactory;
        }

        public string SearchMethodName
        {
            get { return DatabaseSearchMethodName; }
        }

        public ISearchSession CreateSearchSession(DatabaseSchemaModelSelection databaseSchemaModelSelection)
        {
            if (databaseSchemaModelSelection == null) {
                throw new ArgumentNullException("databaseSchemaModelSelection");
            }
            // The connection comes from the selected connection/database pair, so a selection
            // without one fails here rather than later in the session.
            IConnectionInfo connectionInfo = databaseSchemaModelSelection.SelectedConnectionInfoDatabasePair.ConnectionInfo;
            IAdoNetDataProviderWithConnection dataProvider = _adoNetDataProviderFactory.CreateAdoNetDataProviderWithConnection(connectionInfo);
            // The session receives its own provider with connection; the connection info is kept
            // alongside it.
            return new DatabaseSearchSession(dataProvider) { ConnectionInfo = connectionInfo };
        }
    }
}
