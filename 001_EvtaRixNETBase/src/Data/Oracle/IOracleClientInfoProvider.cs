using System;

namespace EvtaRix.NET.Base.Data.Oracle
{
    /// <summary>
    /// Defines an Oracle client info provider.
    /// </summary>
    public interface IOracleClientInfoProvider
    {
        #region Methods

        /// <summary>
        /// Gets the array of the <see cref="IOracleHome" />s this machine is installed to.
        /// </summary>
        /// <returns>Array of Oracle homes.</returns>
        IOracleHome[] GetOracleHomes();

        /// <summary>
        /// Gets the array of the server names this machine is configured to.
        /// </summary>
        /// <returns>Array of server names.</returns>
        String[] GetServerList();

        #endregion
    }
}
