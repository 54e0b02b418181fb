using System;
using System.Data;

namespace EvtaRix.NET.Base.Data.Oracle
{
    /// <summary>
    /// Represents a factory that creates oracle ADO.NET resources: <see cref="IDbCommand" />, <see cref="IDbConnection" />.
    /// </summary>
    /// <remarks>This interface provides an abstraction on the underlying data provider's implementation details .</remarks>
    public interface IOracleAdoNetFactory : IAdoNetFactory
    {
        /// <summary>
        /// Creates a <see cref="IDbConnection" />.
        /// </summary>
        /// <param name="dataSource">Name of the data source.</param>
        /// <param name="userID">Database user's ID.</param>
        /// <param name="password">Password of the user.</param>
        /// <returns>The created connection.</returns>
        IDbConnection CreateConnection(String dataSource,
                                       String userID,
                                       String password);

        /// <summary>
        /// Creates a <see cref="IDbConnection" />.
        /// </summary>
        /// <param name="host">Hostname.</param>
        /// <param name="port">Port.</param>
        /// <param name="sid">Security identifier.</param>
        /// <param name="userID">Database user's ID.</param>
        /// <param name="password">Password of the user.</param>
        /// <returns>The created connection.</returns>
        IDbConnection CreateConnection(String host,
                                       Int32 port,
                                       String sid,
                                       String userID,
                                       String password);
    }
}
