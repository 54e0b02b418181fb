using System;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.ViewModel;

namespace EvtaRix.NET.Base.Data.Oracle
{
    /// <summary>
    /// Represents view of an Oracle connection.
    /// </summary>
    public interface IOracleConnectionView 
        : ISpecificConnectionView
    {
        #region Properties


        /// <summary>
        /// Gets or sets whether this instance is basic or not.
        /// </summary>
        Boolean Basic { get; set; }

        /// <summary>
        /// Gets or sets whether this instance is TNS or not.
        /// </summary>
        Boolean TNS { get; set; }

        /// <summary>
        /// Gets or sets the hostname.
        /// </summary>
        String Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        String Port { get; set; }

        /// <summary>
        /// Gets or sets the SID.
        /// </summary>
        String SID { get; set; }

        /// <summary>
        /// Gets or sets the network alias.
        /// </summary>
        String NetworkAlias { get; set; }

        /// <summary>
        /// Gets the direct check box.
        /// </summary>
        ICheckBoxViewModel Direct { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the server names.
        /// </summary>
        /// <param name="serverNames">Array of server names.</param>
        void SetServerNames(String[] serverNames);

        /// <summary>
        /// Gets or sets the presenter of the view.
        /// </summary>
        /// <value>Presenter of the view.</value>
        IOracleConnectionViewObserver Presenter { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents an observer of an Oracle connection view.
    /// </summary>
    public interface IOracleConnectionViewObserver
    {
        #region Methods

        /// <summary>
        /// Called when the basic check state changed.
        /// </summary>
        void BasicCheckedChanged();

        /// <summary>
        /// Called when the TNS check state changed.
        /// </summary>
        void TNSCheckedChanged();

        /// <summary>
        /// Called when the host changed.
        /// </summary>
        void HostChanged();

        /// <summary>
        /// Called when the port changed.
        /// </summary>
        void PortChanged();

        /// <summary>
        /// Called when the SID changed.
        /// </summary>
        void SIDChanged();

        /// <summary>
        /// Called when the network alias changed.
        /// </summary>
        void NetworkAliasChanged();

        /// <summary>
        /// Called when the direct check state changed.
        /// </summary>
        void DirectChanged();


        #endregion
    }

}
