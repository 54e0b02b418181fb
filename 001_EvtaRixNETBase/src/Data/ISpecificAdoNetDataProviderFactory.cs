using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a factory that creates ADO.NET data providers which depends on the given <see cref="IConnectionInfo" />. 
    /// </summary>
    public interface ISpecificAdoNetDataProviderFactory : IAdoNetDataProviderFactory
    {
        #region Methods

        /// <summary>
        /// Checks whether the given <see cref="IConnectionInfo" /> is accepted by this factory or not.
        /// </summary>
        /// <param name="connectionInfo">Connection information to check.</param>
        /// <returns>True if given connection information is accepted, false otherwise.</returns>
        bool AcceptsConnectionInfo(IConnectionInfo connectionInfo);

        #endregion
    }
}
