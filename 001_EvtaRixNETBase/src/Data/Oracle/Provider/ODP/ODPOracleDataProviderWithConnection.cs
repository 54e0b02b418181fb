/*
 * Implements the single-connection provider on ODP.NET. Every constructor sets DataProviderFactory
 * to ODPOracleAdoNetFactory, and connections are built by
 * ODPOracleAdoNetDataProvider.CreateConnection. Of the driver-specific hooks, only CLOB binding
 * has a body; BLOB, VARCHAR and PrepareClob throw NotImplementedException. Base methods that bind
 * through VARCHAR therefore fail on this provider.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Oracle.Sql;
using EvtaRix.NET.Base.Data.Oracle;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace EvtaRix.NET.Base.Data.Oracle.Provider.ODP
{
    public class ODPOracleDataProviderWithConnection : AbstractAdoNetDataProviderWithConnection<OracleSqlBuilder>
    {
        public ODPOracleDataProviderWithConnection()
            : base()
        {
            this.DataProviderFactory = new ODPOracleAdoNetFactory();
        }

        /// <summary>
        /// The connection is built, and the connection info checked, before the base constructor
        /// runs; an invalid info throws at that point.
        /// </summary>
        public ODPOracleDataProviderWithConnection(IConnectionInfo connectionInfo)
            : base(ODPOracleAdoNetDataProvider.CreateConnection(connectionInfo))
        {

            this.DataProviderFactory = new ODPOracleAdoNetFactory();
        }

        public ODPOracleDataProviderWithConnection(IDbConnection connection)
            : base(connection)
        {

            this.DataProviderFactory = new ODPOracleAdoNetFactory();
        }

        /// <summary>
        /// Accepts OracleConnectionInfo and its subclasses; null throws ArgumentNullException.
        /// </summary>
        public override bool AcceptsConnectionInfo(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("ci");
            }
            OracleConnectionInfo oci = connectionInfo as OracleConnectionInfo;
            if (oci == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Replaces the shared connection with a new, unopened one. The previous connection is not
        /// closed here.
        /// </summary>
        public override void SetConnectionInfo(IConnectionInfo connectionInfo)
        {
            this.Connection = ODPOracleAdoNetDataProvider.CreateConnection(connectionInfo);
        }

        protected override void AddQueryStructureParameterAsBlob(IDbCommand cmd, String parameterName, Object blob)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// cmd must be an ODP OracleCommand; commands from ODPOracleAdoNetFactory are. The value is
        /// converted with ToString and written as UTF-16 bytes into a temporary OracleClob on the
        /// command's connection, which must be open. The parameter is always named
        /// "query_structure", whatever parameterName says.
        /// </summary>
        protected override void AddQueryStructureParameterAsClob(IDbCommand cmd, String parameterName, Object clob)
        {
            var oraCmd = cmd as OracleCommand;
            if (oraCmd == null)
            {
                throw new ArgumentException("cmd should be type of Devart.Data.Oracle.OracleCommand");
            }

            var oraLob = new OracleClob(oraCmd.Connection);
            byte[] b = Encoding.Unicode.GetBytes(clob.ToString());
            oraLob.Write(b, 0, b.Length);

            var oraParam = oraCmd.Parameters.Add("query_structure", OracleDbType.Clob);
            oraParam.Value = oraLob;
        }

        protected override void AddQueryStructureParameterAsVarchar(IDbCommand cmd, String parameterName, Object value)
        {
            throw new NotImplementedException();
        }


        public override Object PrepareClob(IDbCommand cmd, String clob, String parameterName)
        {
            throw new NotImplementedException();
        }

    }
}
