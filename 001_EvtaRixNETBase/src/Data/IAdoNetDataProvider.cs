using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents an ADO.NET data provider.
    /// </summary>
    public interface IAdoNetDataProvider
    {
        /// <summary>
        /// Checks whether this provider accepts the given <see cref="IConnectionInfo" /> or not.
        /// </summary>
        /// <param name="ci">Connection information to check.</param>
        /// <returns>True if this provider accepts the given connection information, false otherwise.</returns>
        bool AcceptsConnectionInfo(IConnectionInfo ci);

        /// <summary>
        /// Executes a SQL statement that not returns any data.
        /// </summary>
        /// <param name="connectionInfo">Parameters of the connection.</param>
        /// <param name="sql">SQL statement to execute.</param>
        void ExecuteNonQuery(IConnectionInfo connectionInfo, String sql);

        /// <summary>
        /// Executes a SQL statement that returns data.
        /// </summary>
        /// <typeparam name="T">Type of the result data.</typeparam>
        /// <param name="connectionInfo">Parameters of the connection.</param>
        /// <param name="sql">SQL statement to execute.</param>
        /// <returns>The scalar result of the statement.</returns>
        T ExecuteScalar<T>(IConnectionInfo connectionInfo, String sql);

        /// <summary>
        /// Execute a sequence of SQL commands.
        /// </summary>
        /// <param name="connectionInfo">Parameters of the connection.</param>
        /// <param name="sqlCommands">Sequence of SQL commands.</param>
        void ExecuteSqlCommands(IConnectionInfo connectionInfo, ISqlCommand[] sqlCommands);

        /// <summary>
        /// Executes a SQL statement and returns a <see cref="ICustomDataReader" />.
        /// </summary>
        /// <param name="connectionInfo">Parameters of the connection.</param>
        /// <param name="sql">SQL statement to execute.</param>
        /// <returns>Custom data reader.</returns>
        ICustomDataReader ExecuteCustomReader(IConnectionInfo connectionInfo, String sql);
        /// <summary>
        /// Executes a SQL statement an returns a <see cref="ICustomDataReader" />.
        /// </summary>
        /// <param name="connectionInfo">Parameters of the connection.</param>
        /// <param name="sql">SQL statement to execute.</param>
        /// <param name="clobParameter">Large object data to process.</param>
        /// <returns>Custom data reader.</returns>
        ICustomDataReader ExecuteCustomReaderWithClobParameter(IConnectionInfo connectionInfo, String sql, String clobParameter);
    }
}
