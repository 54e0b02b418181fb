using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    /// <summary>
    /// Represents the connection information of an Oracle connection.
    /// </summary>
    public interface IOracleConnectionInfo : 
          IConnectionInfo, IValidable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the type of the connection.
        /// </summary>
        OracleConnectionType OracleConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the SID.
        /// </summary>
        String SID { get; set; }

        /// <summary>
        /// Gets or sets whether this instance is a direct one or not.
        /// </summary>
        bool Direct { get; set; }

        /// <summary>
        /// Gets or sets the network alias.
        /// </summary>
        String NetworkAlias { get; set; }


        #endregion
    }
}
