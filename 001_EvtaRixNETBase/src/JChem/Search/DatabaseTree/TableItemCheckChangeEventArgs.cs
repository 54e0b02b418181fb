/*
 * Event data naming the table whose tree item changed selection; the table goes through CheckNull
 * at construction and is exposed read-only.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;
    using System;

    public class TableItemCheckChangeEventArgs : EventArgs
    {
        private ITable _table;

        public ITable Table
        {
            get
            {
                return _table;
            }
        }

        public TableItemCheckChangeEventArgs(ITable table)
        {
            _table = table.CheckNull();
        }
    }
}
