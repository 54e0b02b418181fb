/*
 * Presenter contract for a database tree. It adds, edits and deletes connections, switches between
 * all entries and favourites, saves a table node as a favourite, tracks the selected node and
 * loads schema. FillOracleUserDatabaseSchema returns the IDatabase for a given user, while
 * FillSchema returns nothing.
 */
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Collections;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public interface IDatabaseTreeViewModelPresenter
    {
        void AddConnection(string key);
        void EditConnection(ConnectionInfoDatabasePair cidp,string rootKey);
        void DeleteConnection(ConnectionInfoDatabasePair cidp);

        void ShowOnlyFavourites();
        void ShowAll();

        void SaveFavourite(TableTreeViewItem node);
        IBindableTreeViewItem SelectedNode { get; set; }

        void FillSchema(ConnectionInfoDatabasePair cidp);
        IDatabase FillOracleUserDatabaseSchema(IUser user, ConnectionInfoDatabasePair connection);
    }
}
