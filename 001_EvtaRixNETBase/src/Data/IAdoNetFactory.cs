using System;
using System.Linq;
using System.Data;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a factory that creates ADO.NET resources: <see cref="IDbCommand" />, <see cref="IDbConnection" />.
    /// </summary>
    /// <remarks>This interface provides an abstraction on the underlying data provider's implementation details .</remarks>
    public interface IAdoNetFactory
    {
        /// <summary>
        /// Creates an <see cref="IDbCommand" />.
        /// </summary>
        /// <returns>The created command.</returns>
        IDbCommand CreateCommand();

        /// <summary>
        /// Creates an <see cref="IDbConnection" />.
        /// </summary>
        /// <param name="connectionString">Connection string to create the connection from.</param>
        /// <returns>The created connection.</returns>
        IDbConnection CreateConnection(String connectionString);
    }
}
