using System.Collections.Generic;
using System.Linq;

using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.JChem.Search
{
    /// <summary>
    /// What the user picked in the database tree: the connection and database, the Oracle user
    /// database, the table and its columns.
    /// </summary>
    public class DatabaseSchemaModelSelection
    {
        public DatabaseSchemaModelSelection()
        {
            SelectedColumns = new List<IColumn>();
        }

        public ConnectionInfoDatabasePair SelectedConnectionInfoDatabasePair { get; set; }

        public IUserDatabase SelectedUserDatabase { get; set; }

        public ITable SelectedTable { get; set; }

        public IList<IColumn> SelectedColumns { get; private set; }

        /// <summary>
        /// The names of the selected columns in the order the selected table lists its columns.
        /// </summary>
        public string[] GetOrderedSelectedColumnNames()
        {
            return SelectedTable.Columns.Values.Where(x => SelectedColumns.Contains(x)).Select(x => x.Name).ToArray();
        }
    }
}
