using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.Common;
using System.Linq;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    /// <summary>
    /// Represents an information on how to connect to a mysql server.
    /// </summary>
    public class MySQLConnectionInfo : ConnectionInfo, IMySQLConnectionInfo
    {
        #region Ctors
        public MySQLConnectionInfo()
        {
        }
        public MySQLConnectionInfo(string name, string username)
            : base(name, username)
        {
        }
        public MySQLConnectionInfo(string name, string username, string password)
            : base(name, username, password)
        {
        }
        #endregion

        /// <summary>
        /// Gets the display name used on the UI.
        /// </summary>
        /// <value>The display name.</value>
        public override string DisplayName
        {
            get
            {
                // Fixed label shared by every instance; it does not reflect the host or database
                // configured.
                return "MySQL";
            }
        }
        
        /// <summary>
        /// Gets or sets the database to use upon connection.
        /// </summary>
        /// <value>The database.</value>
        public string Database
        {
            get;
            set;
        }

        /// <summary>
        /// Fills this instance from the specified connection info.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        public override void From(IConnectionInfo connectionInfo)
        {
            // A MySQL source goes to the overload that also copies host, port and database. Any
            // other source fills only base fields, and this instance keeps its current host, port
            // and database.
            var mysqlCi = connectionInfo as IMySQLConnectionInfo;
            if (mysqlCi != null)
                From(mysqlCi);
            else
                base.From(connectionInfo);
        }
        /// <summary>
        /// Fills this instance from the specified connection info.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        public void From(IMySQLConnectionInfo connectionInfo)
        {
            // Base fields are copied first, then the MySQL-specific ones.
            base.From(connectionInfo);
            HostName = connectionInfo.HostName;
            Port = connectionInfo.Port;
            Database = connectionInfo.Database;
        }

        /// <summary>
        /// Returns a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public override bool IsValid
        {
            get
            {
                // Host and database must both be non-empty. The base checks run last, so they are
                // skipped when either is missing. Port is not checked here.
                if (string.IsNullOrEmpty(HostName))
                    return false;
                if (string.IsNullOrEmpty(Database))
                    return false;
                return base.IsValid;
            }
        }
    }
}
