/*
 * Keeps, for each root key of an aggregate connection-info provider, a list of
 * connection-info/database pairs, along with the current selection, platform-supplied predicates
 * and a hook for extra database info. The constructor wires it up in order: it creates the pair
 * dictionary and observer list, sets do-nothing defaults, and then assigns the private
 * AggregateConnectionInfoProvider setter. That setter registers a list per provider key, loads the
 * provider and builds the pairs through SetConnectionInfo, which notifies observers. Add and
 * remove calls keep the provider's info lists and the pair lists in step and save that root's
 * provider. FillSchema and FillExtendedOracleSchema get a schema provider from the factory for a
 * pair and fill its database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Exceptions;

namespace EvtaRix.NET.Base.JChem.Search
{
    /// <summary>
    /// Holds the database schema model, the databases present in the schema. Connection infos can be read via the aggregateConectionInfoProvider.
    /// Among the databases user can selects a table and a column.
    /// IsSystemTable and IsSystemColumns are predicates defining what a table in a database is, and what a column is. They are search platform dependent.
    /// The future of this class is uncertain. The AbstractSearchPlatformViewModel uses this class to provide connection infos, select a database, filling for example the tables. 
    /// On the other hand SearchModel uses this class only to provide the search platform spevific IsSystemTable and IsSystemColumn predicates. Their default return value is false.
    /// The SearchPlatform can choose not to have any connection infos inside to read from, or select a table and a column.
    /// </summary>
    public class DatabaseSchemaModel : IDatabaseSchemaModel
    {
        #region Constructors

        public DatabaseSchemaModel(ISchemaProviderFactory schemaProviderFactory, IAggregateConnectionInfoProvider aggregateConnectionInfoProvider)
        {
            // Only the factory is checked here; the provider is checked by the
            // AggregateConnectionInfoProvider setter at the end of the constructor.
            if (schemaProviderFactory == null)
            {
                throw new ArgumentNullException("schemaProviderFactory");
            }

            // Must exist before the setter below runs, because SetConnectionInfo calls
            // ConnectionsReset on every observer; at construction the list is still empty, so
            // nobody is notified.
            this._observers = new List<IDatabaseSchemaModelObserver>();
            // Must exist before AggregateConnectionInfoProvider is assigned, because its setter
            // adds one list per provider key to this dictionary and SetConnectionInfo then fills
            // those lists.
            this._connectionInfoDatabasePairsByRoot =
                new Dictionary<String, List<ConnectionInfoDatabasePair>>();
            // The defaults are a do-nothing action and predicates that answer false, so FillSchema
            // and users of the predicates can call them without null checks until a platform
            // replaces them.
            this.FillAdditionalInfoForDatabaseAction =
                delegate(IAdoNetDataProviderWithConnection provider, IDatabase database) { };
            IsSystemTable = delegate(String a) { return false; };
            IsSystemColumn = delegate(String a) { return false; };
            IsIndexedColumn = delegate(IColumn a) { return false; };
            DatabaseSchemaModelSelection = new DatabaseSchemaModelSelection();
            AggregateConnectionInfoProvider = aggregateConnectionInfoProvider;
            this._schemaProviderFactory = schemaProviderFactory;
        }

        #endregion Constructors

        #region IDatabaseSchemaModel properties

        /// <summary>
        /// Observers are told through ConnectionsReset whenever SetConnectionInfo rebuilds the pair
        /// lists; adding the same observer twice makes it notified twice.
        /// </summary>
        private List<IDatabaseSchemaModelObserver> _observers;

        public void AddObserver(IDatabaseSchemaModelObserver observer)
        {
            this._observers.Add(observer);
        }

        public void RemoveObserver(IDatabaseSchemaModelObserver observer)
        {
            this._observers.Remove(observer);
        }

        /// <summary>
        /// Keys are the root keys of ConnectionInfoProvidersByKey; each list mirrors that root's
        /// entries in ConnectionInfoByKey, minus any whose pair could not be constructed.
        /// </summary>
        private Dictionary<String, List<ConnectionInfoDatabasePair>> _connectionInfoDatabasePairsByRoot;

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made through it are neither
        /// saved nor reported to observers.
        /// </summary>
        public Dictionary<String, List<ConnectionInfoDatabasePair>> ConnectionInfoDatabasePairsByRoot
        {
            get
            {
                return this._connectionInfoDatabasePairsByRoot;
            }
        }

        /// <summary>
        /// Gets or sets the fill additional info for database action.
        /// </summary>
        /// <value>The fill additional info for database action.</value>
        public FillAdditionalInfoForDatabaseAction FillAdditionalInfoForDatabaseAction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets is system table predicate.
        /// </summary>
        /// <value>Is system table predicate.</value>
        public Predicate<String> IsSystemTable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets is system column predicate.
        /// </summary>
        /// <value>Is system column predicate.</value>
        public Predicate<String> IsSystemColumn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets is indexed column predicate.
        /// </summary>
        /// <value>Is indexed column predicate.</value>
        public Predicate<IColumn> IsIndexedColumn
        {
            get;
            set;
        }

        /// <summary>
        /// True only when a pair, a table and at least one column are all selected; for example, a
        /// pair and a table with zero columns gives false.
        /// </summary>
        public bool SearchEnabled
        {
            get
            {
                if (SelectedConnectionInfoDatabasePair == null
                        || SelectedTable == null
                        || SelectedColumns.Count == 0)
                {
                    return false;
                }
                return true;
            }
        }

        private IAggregateConnectionInfoProvider _aggregateConnectionInfoProvider;

        public IAggregateConnectionInfoProvider AggregateConnectionInfoProvider
        {
            get
            {
                return this._aggregateConnectionInfoProvider;
            }
            // Private and called only from the constructor; a second run would throw from
            // Dictionary.Add on keys that are already registered.
            private set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("AggregateConnectionInfoProvider");
                }
                _aggregateConnectionInfoProvider = value;
                // Creates an empty list per provider key before loading, so SetConnectionInfo can
                // clear and fill ConnectionInfoDatabasePairsByRoot[key] without a missing-key
                // error.
                _aggregateConnectionInfoProvider.ConnectionInfoProvidersByKey.Keys.ForEach(x => ConnectionInfoDatabasePairsByRoot.Add(x, new List<ConnectionInfoDatabasePair>()));
                // Load must come before the next line so that ConnectionInfoByKey holds the stored
                // entries when the pairs are built.
                _aggregateConnectionInfoProvider.Load();
                SetConnectionInfo(_aggregateConnectionInfoProvider.ConnectionInfoByKey);
            }
        }

        /// <summary>
        /// Holds the current pair, table and columns; the Selected members below only forward to
        /// it.
        /// </summary>
        public DatabaseSchemaModelSelection DatabaseSchemaModelSelection
        {
            get;
            private set;
        }

        public ConnectionInfoDatabasePair SelectedConnectionInfoDatabasePair
        {
            get
            {
                return DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair;
            }
        }

        public ITable SelectedTable
        {
            get { return DatabaseSchemaModelSelection.SelectedTable; }
        }

        public IList<IColumn> SelectedColumns
        {
            get { return DatabaseSchemaModelSelection.SelectedColumns; }
        }

        public string[] GetOrderedSelectedColumnNames()
        {
            return DatabaseSchemaModelSelection.GetOrderedSelectedColumnNames();
        }

        #endregion IDatabaseSchemaModel properties

        #region AggregateConnectionInfoProvider methods


        public void AddConnectionInfo(String rootKey, IConnectionInfo connectionInfo)
        {
            // The pair is built before either list changes, so if its constructor throws, nothing
            // is added and nothing is saved.
            ConnectionInfoDatabasePair cidp = new ConnectionInfoDatabasePair(connectionInfo);

            // An unknown rootKey throws KeyNotFoundException here, before the pair list or the
            // saved data are touched.
            AggregateConnectionInfoProvider.ConnectionInfoByKey[rootKey].Add(connectionInfo);
            ConnectionInfoDatabasePairsByRoot[rootKey].Add(cidp);

            // Only the provider for this root is saved; other roots stay as they are.
            SaveConnectionInfo(rootKey);
        }

        public void EditConnectionInfo(ConnectionInfoDatabasePair cidp)
        {
        }

        public void RemoveConnectionInfoDatabasePair(String rootKey, ConnectionInfoDatabasePair cidp)
        {
            // List.Remove returns false instead of throwing when the item is absent, so removing
            // an unknown pair still ends in a save.
            ConnectionInfoDatabasePairsByRoot[rootKey].Remove(cidp);
            AggregateConnectionInfoProvider.ConnectionInfoByKey[rootKey].Remove(cidp.ConnectionInfo);

            SaveConnectionInfo(rootKey);
        }

        public void SaveConnectionInfo(String rootKey)
        {
            AggregateConnectionInfoProvider.ConnectionInfoProvidersByKey[rootKey].Save();
        }

        public void SetConnectionInfo(Dictionary<String, List<IConnectionInfo>> connectionInfoByKey)
        {
            if (connectionInfoByKey == null)
            {
                throw new ArgumentNullException("connectionInfoByKey");
            }

            // Clears every root's list in place, keeping the same list objects that
            // ConnectionInfoDatabasePairsByRoot hands out.
            _aggregateConnectionInfoProvider.ConnectionInfoProvidersByKey.Keys.ForEach(x => ConnectionInfoDatabasePairsByRoot[x].Clear());
            var accumulatedException = new AccumulatedException();

            // A key with no registered list throws KeyNotFoundException from the indexer; the
            // catch records it and the loop moves on to the next key.
            foreach (String key in connectionInfoByKey.Keys)
            {
                try
                {
                    // AddRange enumerates the lazy iterator, so a pair that fails to construct is
                    // recorded and skipped while the rest of that key's entries are still added.
                    ConnectionInfoDatabasePairsByRoot[key].AddRange(GetConnectionInfoDatabasePairsForKey(connectionInfoByKey, key, accumulatedException));
                }
                catch (Exception ex)
                {
                    accumulatedException.InnerExceptions.Add(ex);
                }
            } // e-o-foreach

            // Observers are notified after every key is processed, including when some keys
            // failed.
            _observers.ForEach(o => o.ConnectionsReset());
        }

        /// <summary>
        /// As an iterator, nothing here runs, not even the connectionInfoByKey[key] lookup, until
        /// the caller enumerates the result.
        /// </summary>
        private IEnumerable<ConnectionInfoDatabasePair> GetConnectionInfoDatabasePairsForKey(Dictionary<String, List<IConnectionInfo>> connectionInfoByKey, String key, AccumulatedException accumulatedException)
        {
            var connectionInforForKey = connectionInfoByKey[key];
            foreach (var connectionInfo in connectionInforForKey)
            {
                ConnectionInfoDatabasePair connectionInfoDatabasePair = null;
                try
                {
                    connectionInfoDatabasePair = new ConnectionInfoDatabasePair(connectionInfo);
                }
                catch (Exception ex)
                {
                    accumulatedException.InnerExceptions.Add(ex);
                }
                if (connectionInfoDatabasePair != null)
                {
                    yield return connectionInfoDatabasePair;
                }
            }
        }

        #endregion AggregateConnectionInfoProvider methods

        #region ISchemaProvider methods

        public void FillSchema(ConnectionInfoDatabasePair cidp)
        {
            if (cidp == null)
            {
                throw new ArgumentNullException("cidp");
            }

            // A new schema provider is created on every call; the pair's own database is handed to
            // it, so FillSchema fills that object.
            var schemaProvider = this._schemaProviderFactory.CreateSchemaProvider(cidp);
            schemaProvider.Database = cidp.Database;
            schemaProvider.FillSchema();
            // Runs after the fill so the hook receives the filled database and the provider's data
            // provider.
            this.FillAdditionalInfoForDatabaseAction(schemaProvider.DataProvider, schemaProvider.Database);
        }

        public void FillExtendedOracleSchema(ConnectionInfoDatabasePair cidp, OracleUserDatabase userDatabase)
        {
            if (userDatabase == null)
            {
                throw new ArgumentNullException("userDatabase");
            }

            var schemaProvider = this._schemaProviderFactory.CreateSchemaProvider(cidp);
            IOracleSchemaProvider oracleSchemaProvider = schemaProvider as IOracleSchemaProvider;

            // A provider that is not an Oracle schema provider makes the method return without
            // doing anything.
            if (oracleSchemaProvider == null)
            {
                return;
            }
            oracleSchemaProvider.Database = userDatabase.Database;
            oracleSchemaProvider.FillSchemaForUser(userDatabase.User.Name);
            // Replaces the selected pair with a new one that keeps the current selection's
            // connection info but carries the database filled for this user; cidp is used only to
            // create the provider.
            DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair = new ConnectionInfoDatabasePair(DatabaseSchemaModelSelection.SelectedConnectionInfoDatabasePair.ConnectionInfo, oracleSchemaProvider.Database);
        }
        #endregion ISchemaProvider methods

        /// <summary>
        /// Used by FillSchema and FillExtendedOracleSchema to create a schema provider for a given
        /// pair.
        /// </summary>
        private ISchemaProviderFactory _schemaProviderFactory;
    }
}
