using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    /// <summary>
    /// Represents the connection information of a connection.
    /// </summary>
    public interface IMySQLConnectionInfo : IConnectionInfo, IValidable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the database.
        /// </summary>
        String Database { get; set; }

        #endregion
    }
}
