using System.Linq;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents a connection view's observer.
    /// </summary>
    public interface ISpecificConnectionPresenterObserver
    {
        /// <summary>
        /// Called when the value part of the connection changed.
        /// </summary>
        void OnChanged();
    }

    /// <summary>
    /// Represents a connection view.
    /// </summary>
    public interface ISpecificConnectionPresenter
    {
        /// <summary>
        /// Gets the observer.
        /// </summary>
        ISpecificConnectionPresenterObserver Observer { get; set; }
        
        /// <summary>
        /// Gets the Viev.
        /// </summary>
        ISpecificConnectionView View { get; }
        
        /// <summary>
        /// Whether the presenter accepts the connection info.
        /// </summary>
        /// <param name="ci">The connection info.</param>
        /// <returns>True, when the presenter can handle connection info of the parameter.</returns>
        bool AcceptsConnectionInfo(IConnectionInfo ci);

        /// <summary>
        /// The connection info.
        /// </summary>
        IConnectionInfo ConnectionInfo { get; set; }

        /// <summary>
        /// DisplayName in the tabpage.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Create new Connection info.
        /// </summary>
        void CreateConnectionInfo();

        /// <summary>
        /// Create new Connection info.
        /// </summary>
        /// <param name="connectionInfo">Connection info to create the new one from.</param>
        void CreateConnectionInfo(IConnectionInfo connectionInfo);
    }
}
