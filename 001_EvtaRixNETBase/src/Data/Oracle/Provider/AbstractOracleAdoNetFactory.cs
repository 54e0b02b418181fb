using System.Data;


namespace EvtaRix.NET.Base.Data.Oracle.Provider
{
    /// <summary>
    /// Base class for creating Oracle-related ADO.NET objects.
    /// </summary>
    public abstract class AbstractOracleAdoNetFactory : IOracleAdoNetFactory
    {
        /// <summary>Constructs a <see cref="AbstractOracleAdoNetFactory"/> object.</summary>
        protected AbstractOracleAdoNetFactory()
        {
        }

        /// <summary>Creates a <see cref="IDbCommand"/> object.</summary>
        /// <returns>the new data command.</returns>
        public abstract IDbCommand CreateCommand();

        /// <summary>Creates a <see cref="IDbConnection"/> object with the given connection string.</summary>
        /// <param name="connectionString">the connection string to be used for the new connection.</param>
        /// <returns>the new data connection.</returns>
        public abstract IDbConnection CreateConnection(string connectionString);

        /// <summary>Creates a <see cref="IDbConnection"/> object with the given properties.</summary>
        /// <param name="dataSource">the instance name (eg. "(LOCAL)\SQLEXPRESS" or Oracle SID).</param>
        /// <param name="userID">the username to be used for database authentication.</param>
        /// <param name="password">the password to be used for database authentication.</param>
        /// <returns>the new data connection.</returns>
        public abstract IDbConnection CreateConnection(string dataSource, string userID, string password);

        /// <summary>Creates a <see cref="IDbConnection"/> object with the given connection string.</summary>
        /// <param name="host">Oracle host (name or IP).</param>
        /// <param name="port">Oracle instance port (for example: 1521).</param>
        /// <param name="sid">Oracle SID (primary key).</param>
        /// <param name="userID">the username to be used for database authentication.</param>
        /// <param name="password">the password to be used for database authentication.</param>
        /// <returns>the new data connection.</returns>
        public abstract IDbConnection CreateConnection(string host, int port, string sid, string userID,
            string password);
    }
}
