/*
 * Contract for one structure search method: it names itself, says whether it supports cancel,
 * creates ISearchSession objects from a SearchModel and filters schema. Its filter methods fit the
 * delegate types in IDatabaseSchemaModel. IsSystemTable and IsSystemColumn convert to
 * Predicate<string>, IsIndexedColumn converts to Predicate<IColumn>, and
 * FillAdditionalInfoForDatabase converts to FillAdditionalInfoForDatabaseAction.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.JChem.Search.Options;

namespace EvtaRix.NET.Base.JChem.Search
{
    public interface IStructureSearchMethod
    {
        string SearchMethodName { get; }
        bool SupportsCancel { get; }


        ISearchSession CreateSearchSession(SearchModel model);
        void FillAdditionalInfoForDatabase(IAdoNetDataProviderWithConnection dataProvider,
                                           IDatabase database);

        bool IsIndexedColumn(IColumn column);
        bool IsSystemColumn(string columnName);
        bool IsSystemTable(string tableName);
        bool AcceptsTable(ITable table);
        bool AcceptsConnection(IConnectionInfo connectionInfo);
        IEnumerable<string> GetQueryableColumnNames(ITable table);

        AbstractStructureSearchOptions StructureSearchOptions { get; }
    }
}
