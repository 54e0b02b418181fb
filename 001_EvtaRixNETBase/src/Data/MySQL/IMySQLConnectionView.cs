using System;
using EvtaRix.NET.Base.Data.Connection;

namespace EvtaRix.NET.Base.Data.MySQL
{
    /// <summary>
    /// Represents a view of a MySQL connection.
    /// </summary>
    public interface IMySQLConnectionView 
        : ISpecificConnectionView
    {
        #region Properties

        /// <summary>
        /// Gets or sets the hostname.
        /// </summary>
        String Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        String Port { get; set; }

        /// <summary>
        /// Gets or sets the database.
        /// </summary>
        String Database { get; set; }

        /// <summary>
        /// Gets or sets the presenter of the view.
        /// </summary>
        IMySQLConnectionViewObserver Presenter { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents an observer of a MySQL connection view.
    /// </summary>
    public interface IMySQLConnectionViewObserver
    {
        #region Methods

        /// <summary>
        /// Called when the host changed.
        /// </summary>
        void HostChanged();

        /// <summary>
        /// Called when the port changed.
        /// </summary>
        void PortChanged();

        /// <summary>
        /// Called when the database changed.
        /// </summary>
        void DatabaseChanged();

        #endregion
    }
}
