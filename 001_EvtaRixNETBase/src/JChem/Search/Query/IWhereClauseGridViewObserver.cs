/*
 * Row callbacks raised when the logical condition, column, operator or value of a row changes,
 * each taking the row index.
 */
namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IWhereClauseGridViewObserver : IWhereClauseGridViewObserverBase
    {
        void LogicalConditionValueChanged(int rowIndex);        
        void ColumnValueChanged(int rowIndex);        
        void OperatorValueChanged(int rowIndex);        
        void ValueValueChanged(int rowIndex);        
    }
}
