/*
 * Creates ODP.NET commands and connections for ODPOracleDataProviderWithConnection. Commands come
 * back without a connection, which the caller attaches. The connection overloads reject null
 * arguments and build the connection string through OracleConnectionStringBuilder; none of them
 * opens the connection.
 */
using System;

using System.Data;
using System.Data.Common;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace EvtaRix.NET.Base.Data.Oracle.Provider.ODP
{
    public class ODPOracleAdoNetFactory : AbstractOracleAdoNetFactory
    {
        public override IDbCommand CreateCommand()
        {
            return new OracleCommand();
        }
        public override IDbConnection CreateConnection(string connectionString)
        {
            return new OracleConnection(connectionString);
        }
        /// <summary>
        /// All three values are required, but empty strings pass the checks. The builder keys are
        /// set by name: Data Source, User ID and Password.
        /// </summary>
        public override IDbConnection CreateConnection(string dataSource, string userID, string password)
        {
            if (dataSource == null)
            {
                throw new ArgumentNullException("dataSource");
            }
            if (userID == null)
            {
                throw new ArgumentNullException("userID");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            var connectionStringBuilder = new OracleConnectionStringBuilder();
            connectionStringBuilder["Data Source"] = dataSource;
            connectionStringBuilder["User ID"] = userID;
            connectionStringBuilder["Password"] = password;

            return new OracleConnection(connectionStringBuilder.ConnectionString);
        }

        /// <summary>
        /// The port is an int, so it needs no null check. The descriptor uses the same
        /// dedicated-server TCP format as ODPOracleAdoNetDataProvider, but there is no
        /// integrated-authentication option here.
        /// </summary>
        public override IDbConnection CreateConnection(string host, int port, string sid, string userID, string password)
        {
            if (host == null)
            {
                throw new ArgumentNullException("host");
            }
            if (sid == null)
            {
                throw new ArgumentNullException("sid");
            }
            if (userID == null)
            {
                throw new ArgumentNullException("userID");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            //Create the connection
            string dataSource = string.Format("(DESCRIPTION=(ADDRESS =(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA = (SERVER = DEDICATED)(SID = {2})))",
                host, port, sid);
            var connectionStringBuilder = new OracleConnectionStringBuilder();
            connectionStringBuilder["Data Source"] = dataSource;
            connectionStringBuilder["User ID"] = userID;
            connectionStringBuilder["Password"] = password;

            return new OracleConnection(connectionStringBuilder.ConnectionString);
        }
    }

}
