/*
 * Model of database connections and of the schema chosen for search. Connection pairs are grouped
 * in a dictionary by root key, which the add, remove and save methods take as their first
 * argument. Observers join and leave through AddObserver and RemoveObserver. Schema loads through
 * FillSchema and FillExtendedOracleSchema, and the current selection is read through
 * DatabaseSchemaModelSelection and the three Selected properties.
 */
using EvtaRix.NET.Base.Data;
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Data.Oracle.Schema;


namespace EvtaRix.NET.Base.JChem.Search
{
    public interface IDatabaseSchemaModel
    {
        void AddObserver(IDatabaseSchemaModelObserver observer);
        void RemoveObserver(IDatabaseSchemaModelObserver observer);     
        bool SearchEnabled { get; }
        Dictionary<string, List<ConnectionInfoDatabasePair>> ConnectionInfoDatabasePairsByRoot { get; }
        IAggregateConnectionInfoProvider AggregateConnectionInfoProvider { get; }

        void AddConnectionInfo(string rootKey, IConnectionInfo connectionInfo);
        void EditConnectionInfo(ConnectionInfoDatabasePair cidp);
        void RemoveConnectionInfoDatabasePair(string rootKey, ConnectionInfoDatabasePair cidp);
        void SaveConnectionInfo(string rootKey);

        void FillSchema(ConnectionInfoDatabasePair cidp);
        void FillExtendedOracleSchema(ConnectionInfoDatabasePair cidp,
                              OracleUserDatabase userDatabase);

        /// <summary>
        /// This callback and the three predicates below can be set, so the schema hooks come from
        /// outside. The IStructureSearchMethod methods with the same names convert to these
        /// delegate types, for example IsSystemTable = method.IsSystemTable.
        /// </summary>
        FillAdditionalInfoForDatabaseAction FillAdditionalInfoForDatabaseAction{get;set;}


        System.Predicate<string> IsSystemTable { get; set; }
        System.Predicate<string> IsSystemColumn { get; set; }
        System.Predicate<IColumn> IsIndexedColumn { get; set; }

        DatabaseSchemaModelSelection DatabaseSchemaModelSelection { get; }
        ConnectionInfoDatabasePair SelectedConnectionInfoDatabasePair { get; }
        ITable SelectedTable { get; }
        IList<IColumn> SelectedColumns { get; }

    }
}
