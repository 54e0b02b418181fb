/*
 * Runs a search in two steps over one provider: Execute counts the matching rows, and GetResults
 * opens a reader over them. Both queries are built with the provider's SQL builder type. Both copy
 * the WHERE and join conditions of FilterQuery, which SetSearchModel fills through
 * DatabaseSearchModelConverter. The calls therefore have to come in the order SetSearchModel,
 * Execute, GetResults.
 */
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.NET.Base.Threading;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data
{
    public class DatabaseSearchSession : AbstractDatabaseSearchSession
    {
        private ISelectStatement filterQuery;
        private IStructureRecordEnumerator lastResult;
        private int? lastResultCount;

        public DatabaseSearchSession(IAdoNetDataProviderWithConnection provider) : base(provider)
        {
        }

        public IConnectionInfo ConnectionInfo { get; set; }

        public ISelectStatement FilterQuery
        {
            get { return filterQuery; }
            set { filterQuery = value; }
        }
        
        /// <summary>
        /// Progress is reported at the start, then at 100 percent with a message chosen by the hit
        /// count. The finally block closes the connection even when the count query fails.
        /// </summary>
        public override void Execute()
        {
            ExactPercentProgressInformation progressInformation = new ExactPercentProgressInformation(1, "Executing Search");

            CancellableProgressWriter.ReportProgress(progressInformation);
            
            string countSql = GetCountAllSql();

            try {
                Provider.OpenConnectionIfClosed();

                ICustomDataReader reader = Provider.ExecuteCustomReader(countSql);
                // The count query returns a single row, so one Read positions the reader on the
                // HitCount value.
                reader.Read();
                lastResultCount = reader.GetInt32("HitCount");
                if (lastResultCount == 0)
                {
                    progressInformation.SetProgress(100, "No hits found");
                }
                else
                {
                    progressInformation.SetProgress(100, "Search Finished!");
                }
                CancellableProgressWriter.ReportProgress(progressInformation);
            } finally {
                Provider.CloseConnection();
            }
        }

        private string GetCountAllSql()
        {
            ISelectStatement selectStatement = SelectStatementHelper.CreateSelectStatement(Provider.SqlBuilder.GetType());

            selectStatement.SelectCountAllWithAlias("HitCount");

            selectStatement.TableName = Table.FullName;
            // Copying the filter's conditions and joins makes the count cover the same rows that
            // GetResults later selects.
            selectStatement.Where.Conditions.AddRange(filterQuery.Where.Conditions);
            selectStatement.JoinConditions.AddRange(filterQuery.JoinConditions);

            return selectStatement.Build();
        }
        
        /// <summary>
        /// The converter sets Table, Columns and FilterQuery on this session before the model is
        /// stored.
        /// </summary>
        public override void SetSearchModel(SearchModel model)
        {
            if (model == null) {
                throw new System.ArgumentNullException("model");
            }

            DatabaseSearchModelConverter converter = new DatabaseSearchModelConverter(this);
            converter.Convert(model);
            searchModel = model;
        }

        public override IEnumerable<IStructureRecordEnumerator> GetResults()
        {
            string query = GetResultSql();

            // Execute closed the connection; the reader reads the rows while the caller enumerates them.
            Provider.OpenConnectionIfClosed();
            ICustomDataReader reader = Provider.ExecuteCustomReader(query);
            // lastResultCount.Value throws InvalidOperationException unless Execute has stored a
            // count. That count becomes the enumerator's Maximum.
            lastResult = new DataReaderStructureRecordEnumerator(reader, lastResultCount.Value);

            return new IStructureRecordEnumerator[] { lastResult };
        }

        private string GetResultSql()
        {
            ISelectStatement selectStatement = SelectStatementHelper.CreateSelectStatement(Provider.SqlBuilder.GetType());

            // Replaces the select list with the session's Columns and sets the FROM table.
            AddSelectColumnsAndSetTableName(selectStatement);
            
            selectStatement.Where.Conditions.AddRange(filterQuery.Where.Conditions);
            selectStatement.JoinConditions.AddRange(filterQuery.JoinConditions);

            return selectStatement.Build();
        }

        public override int? LastResultCount
        {
            get { return lastResultCount; }
        }
    }
}
