using System;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    /// <summary>
    /// Represents an Oracle package.
    /// </summary>
    public interface IOraclePackage
    {
        /// <summary>
        /// Gets or sets the name of this instance.
        /// </summary>
        String Name { get; set; }
    }
}
