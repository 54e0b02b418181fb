/*
 * Base for database search sessions, holding the provider, target table, selected column names,
 * progress writer and the last applied SearchModel for subclasses. Subclasses supply Execute,
 * SetSearchModel and GetResults, and Dispose does nothing unless overridden.
 */
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Threading;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.JChem.Search
{
    public abstract class AbstractDatabaseSearchSession : IDatabaseSearchSession
    {
        private readonly IAdoNetDataProviderWithConnection provider;
        protected SearchModel searchModel;

        protected AbstractDatabaseSearchSession(IAdoNetDataProviderWithConnection provider)
        {
            this.provider = provider.CheckNull("provider");
        }

        public IAdoNetDataProviderWithConnection Provider
        {
            get { return provider; }
        }

        public ICancellableProgressWriter CancellableProgressWriter { get; set; }

        public string[] Columns { get; set; }

        public ITable JChemPropertiesTable { get; set; }

        public ITable Table { get; set; }

        public SearchModel SearchModel { get { return searchModel; } }

        /// <summary>
        /// Clears earlier select expressions so repeated calls do not duplicate columns. Each
        /// column is qualified by Table.Name while the FROM clause uses Table.FullName, so Columns
        /// and Table must both be set first.
        /// </summary>
        protected virtual void AddSelectColumnsAndSetTableName(ISelectStatement select)
        {
            select.SelectExpressions.Clear();

            foreach (string c in Columns) {
                ISelectColumn column = SelectColumnHelper.CreateSelectColumn(Provider.SqlBuilder);
                column.TableName = Table.Name;
                column.ColumnName = c;
                select.SelectExpressions.Add(column);
            }
            select.TableName = Table.FullName;
        }

        public abstract void Execute();

        public abstract void SetSearchModel(SearchModel model);

        public abstract IEnumerable<IStructureRecordEnumerator> GetResults();

        public abstract int? LastResultCount { get; }

        public virtual void Dispose()
        {
        }
    }
}
