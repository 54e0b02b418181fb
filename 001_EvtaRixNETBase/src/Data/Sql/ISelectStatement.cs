/*
 * Models a SELECT on one table, with its select expressions, join conditions, WHERE clause and
 * ORDER BY column, and renders it through ISqlElement.Build. Where and OrderByClause are get-only,
 * so callers change them through their own members and do not replace them. Join,
 * SelectCountAllWithAlias and OrderBy are the mutating calls.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Sql
{
    public interface ISelectStatement : ISqlElement
    {
        string TableName { get; set; }
        IWhereClause Where { get; }
        List<ISelectSqlExpression> SelectExpressions { get; }
        List<IJoinCondition> JoinConditions { get; }
        IOrderByClause OrderByClause { get; }

        void Join(string rightTableName, string[] leftColumns, string[] rightColumns);
        void SelectCountAllWithAlias(string alias);
        void OrderBy(string columnName);
     }
}
