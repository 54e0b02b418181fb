using System;
using EvtaRix.NET.Base.Data.Sql;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a connection of a data provider.
    /// </summary>
    public interface IDataProviderWithConnection
    {
        #region Methods

        /// <summary>
        /// Executes a SQL statement that returns a scalar result.
        /// </summary>
        /// <typeparam name="T">Type of the result value.</typeparam>
        /// <param name="sql">SQL statement to execute.</param>
        /// <returns>The scalar value of the executed SQL statement.</returns>
        T ExecuteScalar<T>(String sql);

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="ISqlBuilder" /> this connection uses.
        /// </summary>
        ISqlBuilder SqlBuilder { get; }
        #endregion
    }
}
