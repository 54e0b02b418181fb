using System.Data.Common;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    using View = EvtaRix.NET.Base.Data.Schema.View;

    /// <summary>
    /// Represenets a view on a mysql database.
    /// </summary>
    public class MySQLView : View, IMySQLView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EvtaRix.NET.Base.Data.MySQL.Schema.MySQLView"/> class.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="name">The name.</param>
        public MySQLView(IDatabase database, string name)
            : base(database, name)
        {
        }
    }
}
