using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// The backend services exposed to the editor as host objects.
    /// </summary>
    public interface IBackendServiceRegistry : IEnumerable<IBackendService>
    {
    }
}
