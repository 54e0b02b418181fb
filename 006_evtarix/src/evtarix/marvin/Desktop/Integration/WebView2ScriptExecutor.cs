using System;
using System.Threading.Tasks;
using EvtaRix.Marvin.Desktop.Core;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;


namespace EvtaRix.Marvin.Desktop.Integration {
    /// <summary>
    /// WebView2 implementation of <see cref="IScriptExecutor"/>.
    /// ScriptExecutor is a helper class that generates IScriptResult object a from specific webView2 implementation.
    /// </summary>
    internal class WebView2ScriptExecutor : IScriptExecutor {
        private readonly WebView2 webView2;
        private readonly IJsonConverter jsonConverter;
        /// <summary>
        /// Replaced on each ExecuteForPromise call, so only one promise call may be pending at a
        /// time.
        /// </summary>
        private TaskCompletionSource<string> taskCompletionSource;

        public WebView2ScriptExecutor(WebView2 webView2, IJsonConverter jsonConverter) {
            this.webView2 = webView2 ?? throw new ArgumentNullException(nameof(webView2));
            this.jsonConverter = jsonConverter ?? throw new ArgumentNullException(nameof(jsonConverter));
            taskCompletionSource = new TaskCompletionSource<string>();
            // Any posted web message completes the current source; a second message for the same
            // source is ignored.
            webView2.CoreWebView2.WebMessageReceived += (sender, e) => {
                taskCompletionSource.TrySetResult(e.WebMessageAsJson);
            };
        }

        /// <summary>
        /// Executes JavaScript code that calls await function and waits for result.
        /// </summary>
        /// <remarks>
        /// This method must be used when JavaScript code calls an asynchronous method and waits for result by await function.
        /// This methods waits for the JavaScript code to run a callback function that posts a message into the WebMessageReceived handler. 
        /// </remarks>
        public async Task<IScriptResult> ExecuteForPromise(string script) {

            // A fresh source is created before the script starts so the reply cannot complete a
            // stale task.
            taskCompletionSource = new TaskCompletionSource<string>();
            // This awaits only the script start; the result arrives later through
            // WebMessageReceived.
            await webView2.CoreWebView2.ExecuteScriptAsync(script);
            var json = await taskCompletionSource.Task;
            return CreateScriptResult(json);
        }

        /// <summary>
        /// Executes JavaScript code that does not call await function and returns result without waiting.
        /// <remarks>
        /// This method must be used when JavaScript code calls a synchronous method or when JavaScript calls an asynchronous function
        /// that does not wait for the result by await function.
        /// </remarks>
        /// </summary>
        public async Task<IScriptResult> Execute(string script) {
            var webView2result = await webView2.CoreWebView2.ExecuteScriptWithResultAsync(script);
            return CreateScriptResultFromWebview2Result(webView2result);
        }

        /// <summary>
        /// Creates a ScriptResult from <paramref name="jsonString"/> generatad by the JavaScript execution.
        /// </summary>
        private ScriptResult CreateScriptResult(string jsonString) {
            // A posted message holding an errorMessage key is treated as a failure, even if the
            // script resolved normally.
            var jsonObject = jsonConverter.Deserialize<JObject>(jsonString);
            var exception = GetExceptionIfThrown(jsonObject);

            ScriptResult CreateWithException() {
                return new ScriptResult {
                    Result = null,
                    Exception = exception
                };
            }

            ScriptResult CreateWithResult() {
                return new ScriptResult {
                    Result = jsonObject,
                    Exception = null
                };
            }

            return exception != null ? CreateWithException() : CreateWithResult();
        }

        /// <summary>
        /// Creates an ScriptResult from a <see cref="CoreWebView2ExecuteScriptResult"/>.
        /// </summary>
        private ScriptResult CreateScriptResultFromWebview2Result(CoreWebView2ExecuteScriptResult webView2ScriptResult) {
            Exception ExtractException() {
                return new ScriptExecutingException(webView2ScriptResult.Exception.ToJson);
            }

            // ResultAsJson is kept even on failure, next to the exception.
            return new ScriptResult {
                Exception = webView2ScriptResult.Succeeded ? null : ExtractException(),
                Result = webView2ScriptResult.ResultAsJson
            };

        }

        private ScriptExecutingException GetExceptionIfThrown(JObject jsonObject) {
            // The key must match the one written by PostJavaScriptException.
            if (!jsonObject.TryGetValue("errorMessage", out var exceptionMessage)) {
                return null;
            }

            return new ScriptExecutingException((string)exceptionMessage);
        }
    }
}
