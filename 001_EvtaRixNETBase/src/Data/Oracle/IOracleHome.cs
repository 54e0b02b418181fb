using System;

namespace EvtaRix.NET.Base.Data.Oracle
{
    /// <summary>
    /// Represents an Oracle home.
    /// </summary>
    public interface IOracleHome
    {
        #region Properties

        /// <summary>
        /// Gets the name of the home.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Gets the full path to the home.
        /// </summary>
        String Path { get; }

        /// <summary>
        /// Gets whether this instance is the default home or not.
        /// </summary>
        Boolean IsDefault { get; }

        /// <summary>
        /// Gets or sets the client version.
        /// </summary>
        String ClientVersion { get; set; }

        #endregion
    }
}
