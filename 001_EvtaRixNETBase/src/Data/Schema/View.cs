using System.Data.Common;
using System.Xml.Serialization;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents a view located on the database side.
    /// </summary>
    public class View : Table, IView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EvtaRix.NET.Base.Data.Schema.View"/> class.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="name">The name.</param>
        public View(IDatabase database, string name)
            : base(database, name)
        {
        }
    }
}
