using System;
using System.Data;
using EvtaRix.NET.Base.Data.MySQL.Schema;
using EvtaRix.NET.Base.Data.MySQL.Sql;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Schema;
using MySqlConnector;

namespace EvtaRix.NET.Base.Data.MySQL.Provider
{
    /// <summary>
    /// MySQL (and MariaDB) provider built on MySqlConnector. MySQL has no LOB locators: large values
    /// are bound as plain parameters.
    /// </summary>
    public class MySQLDataProviderWithConnection : AbstractAdoNetDataProviderWithConnection<MySQLSqlBuilder>
    {
        public MySQLDataProviderWithConnection(IConnectionInfo connectionInfo)
            : base(MySQLAdoNetFactory.CreateConnection(connectionInfo))
        {
            this.DataProviderFactory = new MySQLAdoNetFactory();
        }

        public override bool AcceptsConnectionInfo(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("connectionInfo");
            }
            return connectionInfo is MySQLConnectionInfo;
        }

        public override void SetConnectionInfo(IConnectionInfo connectionInfo)
        {
            this.Connection = MySQLAdoNetFactory.CreateConnection(connectionInfo);
        }

        protected override void AddQueryStructureParameterAsBlob(IDbCommand cmd, string parameterName, Object blob)
        {
            cmd.Parameters.Add(new MySqlParameter(parameterName, MySqlDbType.LongBlob) { Value = blob });
        }

        protected override void AddQueryStructureParameterAsClob(IDbCommand cmd, string parameterName, Object clob)
        {
            cmd.Parameters.Add(new MySqlParameter(parameterName, MySqlDbType.LongText) { Value = clob });
        }

        protected override void AddQueryStructureParameterAsVarchar(IDbCommand cmd, string parameterName, Object value)
        {
            cmd.Parameters.Add(new MySqlParameter(parameterName, MySqlDbType.VarChar) { Value = value });
        }

        /// <summary>
        /// The text itself is what a MySQL command binds.
        /// </summary>
        public override Object PrepareClob(IDbCommand cmd, string clob, string parameterName)
        {
            return clob;
        }
    }
}
