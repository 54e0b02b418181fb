using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Specifies a factory to create schema provider.
    /// </summary>
    public interface ISchemaProviderFactory
    {
        /// <summary>
        /// Creates schema provider.
        /// </summary>
        /// <param name="cidp">Pair of connection information and database.</param>
        /// <returns>The created schema provider.</returns>
        ISchemaProvider CreateSchemaProvider(ConnectionInfoDatabasePair cidp);
    }
}
