/*
 * Callbacks for a changed query structure or a property edited on the view.
 */
namespace EvtaRix.NET.Base.JChem.Search.Options
{
    public interface ISearchOptionsViewObserver
    {
        void QueryStructureChanged();
        void PropertyValueChangedOnView();
    }
}
