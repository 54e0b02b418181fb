/*
 * Single change notification from the where-clause presenter.
 */
namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IBoundWhereClausePresenterObserver
    {
        void OnChanged();
    }
}
