/*
 * Marked obsolete, so the compiler warns at each use. It holds callbacks for context-menu clicks,
 * exceptions and node checks. The check callbacks are overloaded by node kind: connection pair,
 * table or column after a check, and connection pair or table before one.
 */
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Connection;


namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    [System.Obsolete]
    public interface IDatabaseTreeViewObserver
    {
        void AddConnectionContextMenuClicked();
        void EditConnectionContextMenuClicked();
        void DeleteConnectionContextMenuClicked();

        void HandleException(string message,System.Exception ex);

        void OnNodeAfterCheck(ConnectionInfoDatabasePair cidp,bool isChecked);
        void OnNodeAfterCheck(ITable table, bool isChecked);
        void OnNodeAfterCheck(IColumn column, bool isChecked);

        /// <summary>
        /// Cancel is passed by reference, so an observer can set it to veto the pending check.
        /// </summary>
        void OnNodeBeforeCheck(ConnectionInfoDatabasePair cidp, bool isChecked, ref bool cancel);
        void OnNodeBeforeCheck(ITable cidp, bool isChecked, ref bool cancel);

        void OnNodeMouseClick(ConnectionInfoDatabasePair cidp);
    }
}
