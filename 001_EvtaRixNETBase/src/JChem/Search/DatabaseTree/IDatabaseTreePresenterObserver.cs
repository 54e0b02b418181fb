using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    /// <summary>
    /// OnTableBeforeSelect can veto a selection by setting its ref cancel argument.
    /// </summary>
    public interface IDatabaseTreePresenterObserver
    {
        /// <summary>
        /// Call before Table is selected.
        /// </summary>
        void OnTableBeforeSelect(ITable table, bool isChecked, ref bool cancel);
        void TableSelected();
        void ColumnSelected();
    }
}
