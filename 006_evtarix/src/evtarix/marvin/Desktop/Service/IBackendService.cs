namespace EvtaRix.Marvin.Desktop.Service
{
    /// <summary>
    /// Represents a webview2 host object and handles it's requests.
    /// </summary>
    public interface IBackendService
    {
        /// <summary>
        /// Gets the host object's name.
        /// </summary>
        string HostObjectName { get; }

        /// <summary>
        /// Handles a request and gives back a response.
        /// </summary>
        /// <param name="request">The request body.</param>
        /// <returns>The response body.</returns>
        string Handle(string request);
    }
}
