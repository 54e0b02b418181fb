using System;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    /// <summary>
    /// Represents a schema provider for Oracle database.
    /// </summary>
    public interface IOracleSchemaProvider : ISchemaProvider
    {
        #region Methods

        /// <summary>
        /// Fills the schema database for user.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        void FillSchemaForUser(String userName);

        #endregion
    }
}
