using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Connection
{
    /// <summary>
    /// Represents a connection view that provides type-safe connection information.
    /// </summary>
    /// <typeparam name="T">Type of the connection information.</typeparam>
    public interface IConnectionViewT<T> where T : IConnectionInfo
    {
        #region Properties

        /// <summary>
        /// Gets the connection information.
        /// </summary>
        T ConnectionInfo { get; }

        #endregion
    }
}
