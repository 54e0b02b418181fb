/*
 * Single change notification for search-model observers.
 */
namespace EvtaRix.NET.Base.JChem.Search
{
    public interface ISearchModelObserver
    {
        void OnChanged();
    }
}
