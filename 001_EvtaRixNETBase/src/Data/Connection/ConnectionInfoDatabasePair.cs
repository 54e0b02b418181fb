using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// An immutable wrapper for a <see cref="IConnectionInfo"/>-<see cref="IDatabase"/> pair.
    /// </summary>
    public class ConnectionInfoDatabasePair
    {
        /// <summary>
        /// Creates a wrapper for a <see cref="IConnectionInfo"/>-<see cref="IDatabase"/> pair using the <see cref="IConnectionInfo"/> passed in the constructor.
        /// </summary>
        /// <param name="connectionInfo">The connection that determines the database.</param>
        public ConnectionInfoDatabasePair(IConnectionInfo connectionInfo) : this(connectionInfo, new Schema.Database(connectionInfo)) { }

        /// <summary>
        /// Creates a wrapper for a <see cref="IConnectionInfo"/>-<see cref="IDatabase"/> pair with setting both properties.
        /// </summary>
        /// <param name="connectionInfo">Connection to the database.</param>
        /// <param name="database">Database where the connection is.</param>
        public ConnectionInfoDatabasePair(IConnectionInfo connectionInfo, IDatabase database)
        {
            // Null checks run in the body, so the one-argument constructor has already passed
            // connectionInfo to the Database constructor before it is checked here; a null
            // connectionInfo reaches that constructor first.
            this.connectionInfo = connectionInfo.CheckNull("connectionInfo");
            // Both checks are needed because the two-argument constructor is public and takes
            // either value directly.
            this.database = database.CheckNull("database");
        }

        #region Public properties

        /// <summary>
        /// Gets the connection settings in this wrapper.
        /// </summary>
        public IConnectionInfo ConnectionInfo { get { return connectionInfo; } }

        /// <summary>
        /// Gets the database in this wrapper.
        /// </summary>
        public IDatabase Database { get { return database; } }

        #endregion

        /// <summary>
        /// Readonly fields set only in the constructor keep the pair fixed; the referenced objects
        /// themselves may still change.
        /// </summary>
        private readonly IConnectionInfo connectionInfo;
        private readonly IDatabase database;
    }
}
