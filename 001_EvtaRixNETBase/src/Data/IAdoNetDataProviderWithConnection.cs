using System;
using System.Data;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents an ADO.NET data provider that is holding state of connection, and commits the connection after each execute.
    /// </summary>
    public interface IAdoNetDataProviderWithConnection : 
        IDataProviderWithConnection
    {
        #region Properties

        /// <summary>
        /// Gets whether this data provider is connected or not.
        /// </summary>
        Boolean Connected { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Checks whether this data provider accepts the given <see cref="IConnectionInfo" /> or not.
        /// </summary>
        /// <param name="connectionInfo">Connection information to check.</param>
        /// <returns>True if the connection information is accepted, false otherwise.</returns>
        Boolean AcceptsConnectionInfo(IConnectionInfo connectionInfo);

        /// <summary>
        /// Sets the connection information of this data provider.
        /// </summary>
        /// <param name="connectionInfo">Connection information to use.</param>
        void SetConnectionInfo(IConnectionInfo connectionInfo);


        /// <summary>
        /// Opens the connection of this data provider if it's closed.
        /// </summary>
        /// <returns>True if connection has been opened, false otherwise.</returns>
        bool OpenConnectionIfClosed();

        /// <summary>
        /// Closes the connection if it's opened.
        /// </summary>
        /// <returns>True if connection has been closed, false otherwise.</returns>
        bool CloseConnection();


        /// <summary>
        /// Executes a sequence of SQL commands.
        /// </summary>
        /// <param name="sqlCommands">SQL commands to execute.</param>
        void ExecuteSqlCommands(ISqlCommand[] sqlCommands);

        /// <summary>
        /// Executes a SQL statement and returns a <see cref="ICustomDataReader" />.
        /// </summary>
        /// <param name="sql">SQL statement to execute.</param>
        /// <returns>Custom data reader.</returns>
        ICustomDataReader ExecuteCustomReader(String sql);

        /// <summary>
        /// Executes a SQL statement and returns a <see cref="ICustomDataReader" />.
        /// </summary>
        /// <param name="sql">SQL statement to execute.</param>
        /// <param name="clobParameter">Large object data to process.</param>
        /// <returns>Custom data reader.</returns>
        ICustomDataReader ExecuteCustomReaderWithClobParameter(String sql, String clobParameter);

        /// <summary>
        /// Executes a SQL statement that returns a <see cref="DataTable" />.
        /// </summary>
        /// <param name="sql">SQL statement to execute.</param>
        /// <returns>Datatable.</returns>
        DataTable ExecuteDataTable(String sql);

        /// <summary>
        /// Executes a SQL statement.
        /// </summary>
        /// <param name="sql">SQL statement to execute.</param>
        void ExecuteNonQuery(String sql);
        #endregion
    }
}
