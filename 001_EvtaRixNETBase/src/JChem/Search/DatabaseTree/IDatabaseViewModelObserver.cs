/*
 * Notifications that the selected connection pair, table or column has changed.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public interface IDatabaseViewModelObserver
    {
        void SelectedConnectionInfoDatabasePairChanged();
        void SelectedTableChanged();
        void SelectedColumnChanged();
    }
}
