/*
 * Event data carrying the table whose change is reported; the table goes through CheckNull under
 * its parameter name and cannot be replaced afterwards.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;
    using System;

    public class DataBaseTableChangedEventArgs : EventArgs
    {
        private readonly ITable table;
        public DataBaseTableChangedEventArgs(ITable table)        
        {
            this.table = table.CheckNull("table");
        }

        public ITable Table
        {
            get
            {
                return this.table;
            }
        }
    }
}
