/*
 * Grid view that takes IColumn objects for its column list and takes logical operators as pairs of
 * a LogicalCondition and its display text, where IBoundWhereClauseGridView uses plain strings.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;

namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IWhereClauseGridView : IWhereClauseGridViewBase<IWhereClauseGridViewObserver>
    {        
        void SetColumnColumnDataSource(IEnumerable<IColumn> columns);

        void SetLogicalOperatorColumnDataSource(IEnumerable<KeyValuePair<LogicalCondition, string>> logicalConditionTypes);		
    }
}
