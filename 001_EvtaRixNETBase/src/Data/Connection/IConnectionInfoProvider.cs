using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Provides functionality to manipulate connection information.
    /// </summary>
    public interface IConnectionInfoProvider
    {
        /// <summary>
        /// Name identifying this provider; IAggregateConnectionInfoProvider keys its providers by
        /// string.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// When true, callers should not expect Add, Remove or Save to persist changes.
        /// </summary>
        bool ReadOnly { get; }

        /// <summary>
        /// Obsolete mutable list; use ConnectionInfoList and the Add/Remove methods instead.
        /// </summary>
        [Obsolete]
        List<IConnectionInfo> ConnectionInfo { get; }

        /// <summary>
        /// Gets a read-only collection of the <see cref="ConnectionInfo"/> contained by this instance.
        /// </summary>
        IEnumerable<IConnectionInfo> ConnectionInfoList { get; }

        /// <summary>
        /// Adds a new connection information to this instance.
        /// </summary>
        /// <param name="connectionInfo">The connection information to add.</param>
        void AddConnectionInfo(IConnectionInfo connectionInfo);

        /// <summary>
        /// Removes a connection information from this instance.
        /// </summary>
        /// <param name="connectionInfo">The connection information to remove.</param>
        void RemoveConnectionInfo(IConnectionInfo connectionInfo);


        /// <summary>
        /// Load replaces the in-memory entries from storage; Save writes them back.
        /// </summary>
        void Load();
        void Save();
    }
}
