/*
 * Observer of a tree model that hears about node additions, edits, deletions, checks, unchecks,
 * collapses and expansions, each with the ITreeNode concerned. It declares the same FillSchema and
 * FillOracleUserDatabaseSchema signatures as IDatabaseTreeViewModelPresenter, so one class can
 * meet both contracts with one pair of methods.
 */
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.ViewModel.Tree;
using EvtaRix.NET.Base.Data.Schema;



namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public interface ITreeViewModelObserver
    {
        void NodeAdded(ITreeNode modelNode);
        void NodeEdited(ITreeNode modelNode);
        void NodeDeleted(ITreeNode modelNode);

        void NodeCheckedOnModel(ITreeNode modelNode);
        void NodeUncheckedOnModel(ITreeNode modelNode);

        void NodeCollapsedOnModel(ITreeNode modelNode);
        void NodeExpandedOnModel(ITreeNode modelNode);

        void FillSchema(ConnectionInfoDatabasePair cidp);
        IDatabase FillOracleUserDatabaseSchema(IUser user, ConnectionInfoDatabasePair connection);
    }
}
