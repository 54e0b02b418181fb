/*
 * Provides a plain SQL search method whose sessions query any table of the selected connection.
 * CreateSearchSession takes the connection info of the model's selected connection-database pair
 * and asks the factory for a connected provider. It then wraps that provider in a
 * DatabaseSearchSession. AcceptsConnection defers to the factory only when the factory implements
 * ISpecificAdoNetDataProviderFactory.
 */
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.NET.Base.JChem.Search.Options;
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Searches the data of any table through SQL: no structure search options, no system tables
    /// or columns, every column queryable.
    /// </summary>
    public class DatabaseSearchMethod : IStructureSearchMethod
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

        public bool SupportsCancel
        {
            get { return false; }
        }

        public AbstractStructureSearchOptions StructureSearchOptions
        {
            get { return null; }
        }

        /// <summary>
        /// The session for the model's selection; the caller hands it the model (SetSearchModel).
        /// </summary>
        public ISearchSession CreateSearchSession(SearchModel model)
        {
            // Delegates to the selection overload, which throws ArgumentNullException when the
            // model's schema model has no selection.
            return CreateSearchSession(model.DatabaseSchemaModel.DatabaseSchemaModelSelection);
        }

        /// <summary>
        /// Adds nothing to the database description, since this method keeps no extra per-database
        /// metadata.
        /// </summary>
        public void FillAdditionalInfoForDatabase(IAdoNetDataProviderWithConnection dataProvider, IDatabase database)
        {
        }

        public bool IsIndexedColumn(IColumn column)
        {
            return false;
        }

        public bool IsSystemColumn(string columnName)
        {
            return false;
        }

        public bool IsSystemTable(string tableName)
        {
            return false;
        }

        public bool AcceptsTable(ITable table)
        {
            return true;
        }

        public bool AcceptsConnection(IConnectionInfo connectionInfo)
        {
            // A factory that is not an ISpecificAdoNetDataProviderFactory accepts every
            // connection; otherwise its AcceptsConnectionInfo decides.
            var specificFactory = _adoNetDataProviderFactory as ISpecificAdoNetDataProviderFactory;
            return specificFactory == null || specificFactory.AcceptsConnectionInfo(connectionInfo);
        }

        public IEnumerable<string> GetQueryableColumnNames(ITable table)
        {
            // Every column key of the table is offered, in line with IsIndexedColumn and
            // IsSystemColumn both returning false.
            return table.Columns.Keys;
        }

        public ISearchSession CreateSearchSession(DatabaseSchemaModelSelection databaseSchemaModelSelection)
        {
            if (databaseSchemaModelSelection == null) {
                throw new ArgumentNullException("databaseSchemaModelSelection");
            }
            IConnectionInfo connectionInfo = databaseSchemaModelSelection.SelectedConnectionInfoDatabasePair.ConnectionInfo;
            IAdoNetDataProviderWithConnection dataProvider = _adoNetDataProviderFactory.CreateAdoNetDataProviderWithConnection(connectionInfo);
            // The connection info is kept on the session next to the provider built from it.
            return new DatabaseSearchSession(dataProvider) { ConnectionInfo = connectionInfo };
        }
    }
}
