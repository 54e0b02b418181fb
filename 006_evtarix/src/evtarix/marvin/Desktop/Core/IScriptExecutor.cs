using System;
using System.Threading.Tasks;

namespace EvtaRix.Marvin.Desktop.Core
{
    /// <summary>
    /// Javascript executor interface.
    /// </summary>
    public interface IScriptExecutor
    {
        /// <summary>
        /// Executes JavaScript code in the internal WebView2 instance and gets the await pending async operations
        /// before completing the execution.
        /// </summary>
        /// <param name="script">JavaScript code to run in the context of the top-level document</param>
        /// <returns></returns>
        Task<IScriptResult> ExecuteForPromise(string script);

        /// <summary>
        /// Executes JavaScript code in the internal WebView2 instance.
        /// </summary>
        /// <param name="script">JavaScript code to run in the context of the top-level document</param>
        /// <returns></returns>
        Task<IScriptResult> Execute(string script);
    }
}
