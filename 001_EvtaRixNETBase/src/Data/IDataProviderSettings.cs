using System;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Defines a block of properties to control data providers.
    /// </summary>
    public interface IDataProviderSettings
    {
        #region Properties

        /// <summary>
        /// Gets or sets the amount of time to wait for the connection to open.
        /// </summary>
        Int32 ConnectionTimeout { get; set; }

        #endregion
    }
}
