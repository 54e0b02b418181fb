using EvtaRix.Marvin.Desktop.Service.Request;
using EvtaRix.Marvin.Desktop.Service.Response;
using com.evtarix.marvin.service;
using com.evtarix.marvin.service.response;

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Provides chemical services.
    /// </summary>
    public interface IChemistryService
    {
        /// <summary>
        /// Gets the backend service registry.
        /// </summary>
        IBackendServiceRegistry BackendServiceRegistry { get; }
    }
}
