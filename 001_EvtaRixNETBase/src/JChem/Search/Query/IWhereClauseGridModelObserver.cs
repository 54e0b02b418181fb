/*
 * Notifications that the grid model was set or that its selected table changed.
 */
namespace EvtaRix.NET.Base.JChem.Search.Query
{
    public interface IWhereClauseGridModelObserver
    {
        void ModelSet();        
        void SelectedTableChanged();        
    }
}
