/*
 * Grid view for building a where clause. Cells are read by column and row index, the whole grid
 * takes QueryItem rows, and the table, column and logical-operator columns each take plain string
 * lists. SetComboBoxCellDataSource sets a data source on a single cell and not on a whole column.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;

namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IBoundWhereClauseGridView : IWhereClauseGridViewBase<IBoundWhereClauseGridViewObserver>
    {        
        object GetCellValue(int columnIndex, int rowIndex);

        void SetGridDataSource(IEnumerable<QueryItem> dataSource);

        void SetTableColumnDataSource(IEnumerable<string> tableNames);

        void SetComboBoxCellDataSource(int columnIndex, int rowIndex, object dataSource);

        void SetColumnColumnDataSource(IEnumerable<string> columns);

        void SetLogicalOperatorColumnDataSource(IEnumerable<string> logicalConditionTypes);
        
        void Clear();
    }
}
