using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents an aggregate connection information provider.
    /// </summary>
    public interface IAggregateConnectionInfoProvider
    {

        /// <summary>
        /// Gets the <see cref="IConnectionInfoProvider"/>s contained in this instance.
        /// </summary>
        Dictionary<string, IConnectionInfoProvider> ConnectionInfoProvidersByKey { get; }

        /// <summary>
        /// Gets the <see cref="IConnectionInfo"/>s contained in this instance.
        /// </summary>
        Dictionary<string, List<IConnectionInfo>> ConnectionInfoByKey { get; }

        /// <summary>
        /// Loads all the connection info own by the <see cref="IConnectionInfoProvider"/>s.
        /// </summary>
        void Load();

        /// <summary>
        /// Saves all the connection info own by the <see cref="IConnectionInfoProvider"/>s.
        /// </summary>
        void Save();
    }
}
