namespace EvtaRix.NET.Base.Data.Oracle.Provider.Microsoft
{
    using EvtaRix.NET.Base.Data.Oracle.Schema;
    using EvtaRix.NET.Base.Data.Schema;
    using System;
    using System.Data;
    using System.Data.OracleClient;

    public class MicrosoftOracleAdoNetFactory : AbstractOracleAdoNetFactory
    {
        public override IDbCommand CreateCommand()
        {
            return new OracleCommand();
        }

        public override IDbConnection CreateConnection(string connectionString)
        {
            return new OracleConnection(connectionString);
        }

        public static IDbConnection CreateConnection(IConnectionInfo connectionInfo)
        {
            return CreateOracleConnection(connectionInfo);
        }

        private static OracleConnection CreateOracleConnection(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("ci");
            }
            OracleConnectionInfo oracleConnectionInfo = connectionInfo as OracleConnectionInfo;
            if (oracleConnectionInfo == null)
            {
                throw new ArgumentException("connectionInfo should be OracleConnectionInfo");
            }
            if (! oracleConnectionInfo.IsValid)
            {
                throw new ArgumentException("Invalid ConnectionInfo");
            }
            if (oracleConnectionInfo.OracleConnectionType == OracleConnectionType.TNS)
            {
                return CreateConnection(oracleConnectionInfo.NetworkAlias,
                    oracleConnectionInfo.IntegratedAuthentication, oracleConnectionInfo.Username,
                    oracleConnectionInfo.Password);
            }
            return CreateConnection(oracleConnectionInfo.HostName, oracleConnectionInfo.Port.Value,
                oracleConnectionInfo.SID, oracleConnectionInfo.IntegratedAuthentication, oracleConnectionInfo.Username,
                oracleConnectionInfo.Password);
        }

        private static OracleConnection CreateConnection(string dataSource, bool integratedAuthentication,
            string userID, string password)
        {
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            builder.DataSource = dataSource;
            if (integratedAuthentication)
            {
                builder.UserID = "/";
            }
            else
            {
                builder.UserID = userID;
                builder.Password = password;
            }
            return new OracleConnection(builder.ConnectionString);
        }

        private static OracleConnection CreateConnection(string host, int port, string sid,
            bool integratedAuthentication, string userID, string password)
        {
            string dataSource = string.Format(
                "(DESCRIPTION=(ADDRESS =(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA = (SERVER = DEDICATED)(SID = {2})))",
                host, port, sid);
            return CreateConnection(dataSource, integratedAuthentication, userID, password);
        }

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
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            builder["Data Source"] = dataSource;
            builder["User ID"] = userID;
            builder["Password"] = password;
            return new OracleConnection(builder.ConnectionString);
        }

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
            string dataSource = string.Format(
                "(DESCRIPTION=(ADDRESS =(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA = (SERVER = DEDICATED)(SID = {2})))",
                host, port, sid);
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.UserID = userID;
            builder.Password = password;
            return new OracleConnection(builder.ConnectionString);
        }
    }
}
