namespace EvtaRix.NET.Base.Data.MySQL.Provider
{
    using EvtaRix.NET.Base.Data.MySQL.Schema;
    using EvtaRix.NET.Base.Data.Schema;
    using MySqlConnector;
    using System;
    using System.Data;

    /// <summary>
    /// Creates the MySQL (and MariaDB) ADO.NET objects through MySqlConnector.
    /// </summary>
    public class MySQLAdoNetFactory : IAdoNetFactory
    {
        /// <summary>The port a MySQL server listens on when the connection names none.</summary>
        private const int DefaultPort = 3306;

        public IDbCommand CreateCommand()
        {
            return new MySqlCommand();
        }

        public IDbConnection CreateConnection(string connectionString)
        {
            return new MySqlConnection(connectionString);
        }

        public static IDbConnection CreateConnection(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("connectionInfo");
            }
            MySQLConnectionInfo mySqlConnectionInfo = connectionInfo as MySQLConnectionInfo;
            if (mySqlConnectionInfo == null)
            {
                throw new ArgumentException("connectionInfo should be MySQLConnectionInfo");
            }
            if (!mySqlConnectionInfo.IsValid)
            {
                throw new ArgumentException("Invalid ConnectionInfo");
            }
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = mySqlConnectionInfo.HostName;
            builder.Port = (uint)(mySqlConnectionInfo.Port ?? DefaultPort);
            builder.Database = mySqlConnectionInfo.Database;
            builder.UserID = mySqlConnectionInfo.Username;
            builder.Password = mySqlConnectionInfo.Password;
            return new MySqlConnection(builder.ConnectionString);
        }
    }
}
