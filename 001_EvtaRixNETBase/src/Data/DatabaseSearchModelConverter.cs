/*
 * Copies a SearchModel's selected table, its ordered selected column names and its filter criteria
 * into a DatabaseSearchSession. The session's FilterQuery is built with the same SQL builder type
 * as its provider.
 */
using EvtaRix.NET.Base.JChem.Search;
using System;

namespace EvtaRix.NET.Base.Data
{
    public class DatabaseSearchModelConverter : AbstractSearchModelConverter
    {
        private DatabaseSearchSession _searchSession;

        public DatabaseSearchModelConverter(DatabaseSearchSession searchSession) 
        {
            if (searchSession == null)
            {
                throw new ArgumentNullException("searchSession");
            }
            _searchSession = searchSession;
        }

        public DatabaseSearchSession SearchSession
        {
            get { return _searchSession; }
        }

        public void Convert(SearchModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }
            // The cast throws InvalidCastException if the model's selected search method is of
            // another type.
            DatabaseSearchMethod method = (DatabaseSearchMethod)model.SelectedStructureSearchMethod;
            _searchSession.Table = model.DatabaseSchemaModel.SelectedTable;
            _searchSession.Columns = model.DatabaseSchemaModel.DatabaseSchemaModelSelection.GetOrderedSelectedColumnNames();
            _searchSession.FilterQuery = Sql.SelectStatementHelper.CreateSelectStatement(_searchSession.Provider.SqlBuilder.GetType());
            // TableName must be set before AddQueryItems runs, because it compares each item's
            // table with this name to decide which items need a join.
            _searchSession.FilterQuery.TableName = model.DatabaseSchemaModel.SelectedTable.FullName;

            AddQueryItems(_searchSession.FilterQuery, model, _searchSession.Provider.SqlBuilder);
        }
    }
}
