/*
 * A tree item that exposes whether it is selected and its ConnectionInfoDatabasePair.
 */
using EvtaRix.NET.Base.Data.Connection;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public interface IDataBaseTreeViewItem
    {
        bool Selected { get; }
        ConnectionInfoDatabasePair Connection { get; }
    }
}
