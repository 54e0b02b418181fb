using EvtaRix.Marvin.Desktop.Core;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// The script executor must be supplied here before any API call can reach the editor.
    /// </summary>
    public interface IMarvinApiInitializer
    {
        /// <summary>
        /// Initializes the API with the script executor of the internal WebView2 instance.
        /// </summary>
        void Initialize(IScriptExecutor scriptExecutor);
    }
}
