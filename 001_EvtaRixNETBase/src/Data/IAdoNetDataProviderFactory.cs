using System.Linq;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Represents a factory that creates ADO.NET data providers.
    /// </summary>
    public interface IAdoNetDataProviderFactory
    {
        /// <summary>
        /// Creates an ADO.NET data provider.
        /// </summary>
        /// <param name="connectionInfo">Information connection to create data provider from.</param>
        /// <returns>The created ADO.NET data provider.</returns>
        IAdoNetDataProvider CreateAdoNetDataProvider(IConnectionInfo connectionInfo);

        /// <summary>
        /// Creates an <see cref="IAdoNetDataProviderWithConnection" />.
        /// </summary>
        /// <param name="connectionInfo">Information to create data provider with connection from.</param>
        /// <returns>The created ADO.NET data provider with connection.</returns>
        IAdoNetDataProviderWithConnection CreateAdoNetDataProviderWithConnection(IConnectionInfo connectionInfo);
    }
}
