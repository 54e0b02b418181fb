/*
 * Grid callbacks for when a cell starts editing and when it is validated, addressed by column and
 * row index.
 */
namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IBoundWhereClauseGridViewObserver : IWhereClauseGridViewObserverBase
    {
        void OnCellBeginEdit(int columnIndex, int rowIndex);
        void OnCellValidating(int columnIndex, int rowIndex);
    }
}
