/*
 * Runs SQL against Oracle through ODP.NET without keeping a connection between calls. Each public
 * method builds a new OracleConnection from an OracleConnectionInfo, opens it and runs the SQL.
 * ExecuteNonQuery and ExecuteScalar dispose their connection when they return. ExecuteCustomReader
 * and the public CLOB reader pass CommandBehavior.CloseConnection, so closing the returned reader
 * closes the connection. ExecuteSqlCommands opens one connection for the whole batch and does not
 * close it. Connection strings use either a TNS network alias or a TCP descriptor built from host,
 * port and SID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Text;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace EvtaRix.NET.Base.Data.Oracle.Provider.ODP
{
    public class ODPOracleAdoNetDataProvider : IAdoNetDataProvider
    {
        /// <summary>
        /// Compares exact types, so subclasses of OracleConnectionInfo are rejected. The
        /// with-connection providers use an as-cast and accept them.
        /// </summary>
        public bool AcceptsConnectionInfo(IConnectionInfo ci)
        {
            if (ci == null)
            {
                throw new ArgumentNullException("ci");
            }
            return ci.GetType().Equals(typeof(OracleConnectionInfo));
        }

        /// <summary>
        /// Returns an unopened connection. ODPOracleDataProviderWithConnection uses this to build
        /// its shared connection.
        /// </summary>
        public static IDbConnection CreateConnection(IConnectionInfo connectionInfo)
        {
            return CreateOracleConnection(connectionInfo);
        }

        /// <summary>
        /// Checks run in this order: null gives ArgumentNullException, then a wrong type or IsValid
        /// being false gives ArgumentException. TNS uses NetworkAlias; every other type takes the
        /// host, Port.Value and SID path. For Basic, IsValid has already ensured Port has a value.
        /// </summary>
        private static OracleConnection CreateOracleConnection(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("ci");
            }
            OracleConnectionInfo oci = connectionInfo as OracleConnectionInfo;
            if (oci == null)
            {
                throw new ArgumentException("connectionInfo should be OracleConnectionInfo");
            }
            if (!oci.IsValid)
            {
                throw new ArgumentException("Invalid ConnectionInfo");
            }

            if (oci.OracleConnectionType == OracleConnectionType.TNS)
            {
                return CreateConnection(oci.NetworkAlias, oci.IntegratedAuthentication, oci.Username, oci.Password);
            }
            else
            {
                return CreateConnection(oci.HostName, oci.Port.Value, oci.SID, oci.IntegratedAuthentication, oci.Username, oci.Password);
            }
        }

        /// <summary>
        /// With integrated authentication, the user ID is "/" and no password is set; Oracle treats
        /// this as operating-system authentication. Otherwise the given user name and password are
        /// used.
        /// </summary>
        private static OracleConnection CreateConnection(string dataSource, bool integratedAuthentication, string userID, string password)
        {
            var connectionStringBuilder = new OracleConnectionStringBuilder();

            connectionStringBuilder.DataSource = dataSource;
            if (integratedAuthentication)
            {
                connectionStringBuilder.UserID = "/";
            }
            else
            {
                connectionStringBuilder.UserID = userID;
                connectionStringBuilder.Password = password;
            }
            return CreateOracleConnection(connectionStringBuilder.ConnectionString);
        }

        /// <summary>
        /// Builds a TCP descriptor that asks for a dedicated server. For example, host db1, port
        /// 1521 and SID ORCL give (HOST=db1)(PORT=1521) and (SID = ORCL) inside the DESCRIPTION.
        /// </summary>
        private static OracleConnection CreateConnection(string host, int port, string sid, bool integratedAuthentication, string userID, string password)
        {
            //Create the connection
            string dataSource = String.Format("(DESCRIPTION=(ADDRESS =(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA = (SERVER = DEDICATED)(SID = {2})))",
                host, port, sid);
            return CreateConnection(dataSource, integratedAuthentication, userID, password);
        }

        private static OracleConnection CreateOracleConnection(string connectionString)
        {
            FormatterServices.GetUninitializedObject(typeof(OracleConnection));
           
            var connection = new OracleConnection(connectionString);
            return connection;
        }


        /// <summary>
        /// The using block closes and disposes the connection once the statement finishes.
        /// </summary>
        public void ExecuteNonQuery(IConnectionInfo connectionInfo, string sql)
        {
            using (var connection = CreateOracleConnection(connectionInfo))
            {
                connection.Open();
                ExecuteNonQuery(connection, sql);
            }
        }

        /// <summary>
        /// Runs the statement on an already open connection.
        /// </summary>
        private void ExecuteNonQuery(OracleConnection connection, string sql)
        {
            try
            {
                var oraCmd = connection.CreateCommand();
                oraCmd.CommandText = sql;
                oraCmd.ExecuteNonQuery();
            }
            catch (OracleException oex)
            {
                throw oex;
            }
        }

        /// <summary>
        /// The connection is disposed after the scalar has been read and cast.
        /// </summary>
        public T ExecuteScalar<T>(IConnectionInfo connectionInfo, string sql)
        {
            using (var connection = CreateOracleConnection(connectionInfo))
            {
                connection.Open();
                return ExecuteScalar<T>(connection, sql);
            }
        }

        /// <summary>
        /// The result is unboxed to T with no conversion, so the database value must already be
        /// exactly that type.
        /// </summary>
        private T ExecuteScalar<T>(OracleConnection connection, string sql)
        {
            try
            {
                var oraCmd = connection.CreateCommand();
                oraCmd.CommandText = sql;
                return (T)oraCmd.ExecuteScalar();
            }
            catch (OracleException oex)
            {
                throw oex;
            }
        }

        /// <summary>
        /// One connection serves the whole batch, in array order, and is not disposed here. Reader
        /// commands use CommandBehavior.Default, so their readers stay usable while the connection
        /// remains open. Dispatch compares exact runtime types, so other command types are skipped.
        /// </summary>
        public void ExecuteSqlCommands(IConnectionInfo connectionInfo, ISqlCommand[] sqlCommands)
        {
            var connection = CreateOracleConnection(connectionInfo);
            connection.Open();
            foreach (ISqlCommand sqlCommand in sqlCommands)
            {
                if (sqlCommand.GetType().Equals(typeof(NonQuerySqlCommand)))
                    ExecuteNonQuery(connection, sqlCommand.SqlText);
                if (sqlCommand.GetType().Equals(typeof(CustomDataReaderSqlCommand)))
                {
                    CustomDataReaderSqlCommand readerCommand = (CustomDataReaderSqlCommand)sqlCommand;
                    readerCommand.CustomDataReader = ExecuteCustomReaderWithClobParameter(connection, readerCommand.SqlText, readerCommand.ClobParameter);
                }
            }
        }

        /// <summary>
        /// The connection is handed to the returned reader; closing the reader closes it, through
        /// CommandBehavior.CloseConnection.
        /// </summary>
        public ICustomDataReader ExecuteCustomReader(IConnectionInfo connectionInfo, string sql)
        {
            var connection = CreateOracleConnection(connectionInfo);
            connection.Open();
            return ExecuteCustomReader(connection, sql);
        }

        private ICustomDataReader ExecuteCustomReader(OracleConnection connection, string sql)
        {
            try
            {
                var oraCmd = connection.CreateCommand();
                oraCmd.CommandText = sql;
                return new CustomDataReader(oraCmd.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch (OracleException oex)
            {
                throw oex;
            }
        }

        /// <summary>
        /// If opening or executing fails, the connection is disposed before the exception is
        /// rethrown. On success, the reader owns the connection.
        /// </summary>
        public ICustomDataReader ExecuteCustomReaderWithClobParameter(IConnectionInfo connectionInfo, string sql, string clobParameter)
        {
            var connection = CreateOracleConnection(connectionInfo);
            try
            {
                connection.Open();
                return ExecuteCustomReaderWithClobParameter(connection, sql, clobParameter, CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Used by ExecuteSqlCommands: the default behaviour leaves the shared connection open when
        /// the reader closes.
        /// </summary>
        private ICustomDataReader ExecuteCustomReaderWithClobParameter(OracleConnection connection, string sql, string clobParameter)
        {
            return ExecuteCustomReaderWithClobParameter(connection, sql, clobParameter, CommandBehavior.Default);
        }

        /// <summary>
        /// Creates a temporary ODP OracleClob on the open connection and writes the text into it as
        /// UTF-16 bytes. It then binds the CLOB as "query_structure", so the SQL must use that bind
        /// variable.
        /// </summary>
        private ICustomDataReader ExecuteCustomReaderWithClobParameter(OracleConnection connection, string sql, string clobParameter, CommandBehavior behavior)
        {
            try
            {
                
                    var queryStructureLob = new OracleClob(connection);
                    byte[] b = Encoding.Unicode.GetBytes(clobParameter);
                    queryStructureLob.Write(b, 0, b.Length);

                    var oraCmd = connection.CreateCommand();
                    oraCmd.CommandText = sql;
                    var oraParam = oraCmd.Parameters.Add("query_structure", OracleDbType.Clob);
                    oraParam.Value = queryStructureLob;

                    return new CustomDataReader(oraCmd.ExecuteReader(behavior));
               
            }
            catch (OracleException oex)
            {
                throw oex;
            }
        }



    }
}
