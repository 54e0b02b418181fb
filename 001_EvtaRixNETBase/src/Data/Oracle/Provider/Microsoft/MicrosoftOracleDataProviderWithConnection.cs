/*
 * Implements the single-connection provider on System.Data.OracleClient. Every constructor sets
 * DataProviderFactory to MicrosoftOracleAdoNetFactory, so the base class creates its commands
 * there; connections come from that factory's static CreateConnection. The parameter helpers build
 * OracleParameter objects with the driver's Blob, Clob and VarChar types. PrepareClob fills a
 * server-side temporary CLOB with text and returns the OracleLob, which the CLOB helper expects.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Oracle.Sql;
using System.Data.OracleClient;

namespace EvtaRix.NET.Base.Data.Oracle.Provider.Microsoft
{
    using Encoding = System.Text.Encoding;

    public class MicrosoftOracleDataProviderWithConnection : AbstractAdoNetDataProviderWithConnection<OracleSqlBuilder>
    {
        public MicrosoftOracleDataProviderWithConnection()
            : base()
        {
            this.DataProviderFactory = new MicrosoftOracleAdoNetFactory();
        }

        /// <summary>
        /// The connection is built from the connection info before the base constructor runs, and
        /// the base constructor rejects a null connection. The factory is assigned afterwards.
        /// </summary>
        public MicrosoftOracleDataProviderWithConnection(IConnectionInfo connectionInfo)
            : base(MicrosoftOracleAdoNetFactory.CreateConnection(connectionInfo))
        {

            this.DataProviderFactory = new MicrosoftOracleAdoNetFactory();
        }

        public MicrosoftOracleDataProviderWithConnection(IDbConnection connection)
            : base(connection)
        {

            this.DataProviderFactory = new MicrosoftOracleAdoNetFactory();
        }

        /// <summary>
        /// Accepts any OracleConnectionInfo, including subclasses, because it uses an as-cast. A
        /// null argument throws ArgumentNullException.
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
        public override void SetConnectionInfo(IConnectionInfo connectionInfo)
        {
            this.Connection = MicrosoftOracleAdoNetFactory.CreateConnection(connectionInfo);
        }

        #region SqlBuilder and Parameterize methods

        protected override void AddQueryStructureParameterAsBlob(IDbCommand cmd, String parameterName, Object blob)
        {
            var oracleBlobParameter = new OracleParameter();

            oracleBlobParameter.OracleType = OracleType.Blob;
            oracleBlobParameter.ParameterName = parameterName;
            oracleBlobParameter.Value = blob;

            cmd.Parameters.Add(oracleBlobParameter);
        }

        /// <summary>
        /// clob must be an OracleLob; any other type throws InvalidCastException when Size is read
        /// from its Length.
        /// </summary>
        protected override void AddQueryStructureParameterAsClob(IDbCommand cmd, String parameterName, Object clob)
        {
            var oracleClobParameter = new OracleParameter();

            oracleClobParameter.OracleType = OracleType.Clob;
            oracleClobParameter.ParameterName = parameterName;
            oracleClobParameter.Value = clob;
            oracleClobParameter.Size = (int)((OracleLob)clob).Length;
            oracleClobParameter.DbType = DbType.Object;
            
            cmd.Parameters.Add(oracleClobParameter);
        }

        /// <summary>
        /// value must be a string. Size is its character count, for example "abc" gives 3; a null
        /// value throws when Length is read.
        /// </summary>
        protected override void AddQueryStructureParameterAsVarchar(IDbCommand cmd, String parameterName, Object value)
        {
            var oracleClobParameter = new OracleParameter();

            oracleClobParameter.OracleType = OracleType.VarChar;
            oracleClobParameter.ParameterName = parameterName;
            oracleClobParameter.Value = value;
            oracleClobParameter.Size = ((string)value).Length;
            oracleClobParameter.DbType = DbType.String;

            cmd.Parameters.Add(oracleClobParameter);
        }


        /// <summary>
        /// Consumes cmd: its CommandText is replaced and an output parameter is added, and its
        /// connection must already be open. The anonymous PL/SQL block creates a temporary CLOB and
        /// returns it through the bind variable named parameterName. The text is then written as
        /// UTF-16 bytes, two per character (for example "ab" gives 4 bytes), between BeginBatch and
        /// EndBatch.
        /// </summary>
        public override Object PrepareClob(IDbCommand cmd, String clob, String parameterName)
        {
            cmd.CommandText = "declare tempClob Clob; begin dbms_lob.createtemporary(tempClob, false, 0); :" + parameterName + " := tempClob; end;";
            var param = new OracleParameter(parameterName, OracleType.Clob);
            param.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();

            var lob = (OracleLob)param.Value;
            lob.BeginBatch(OracleLobOpenMode.ReadWrite);
            byte[] b = Encoding.Unicode.GetBytes(clob);
            lob.Write(b, 0, b.Length);
            lob.EndBatch();

            return lob;
        }

        #endregion
        
    }

}
