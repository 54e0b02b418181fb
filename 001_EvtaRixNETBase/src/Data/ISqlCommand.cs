using System;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a statement to an underlying database.
    /// </summary>
    public interface ISqlCommand
    {

        #region Properties

        /// <summary>
        /// Gets or sets the text of the SQL command.
        /// </summary>
        String SqlText { get; set; }

        #endregion
    }
}
