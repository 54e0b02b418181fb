using System;
using EvtaRix.Marvin.Desktop.Core;

namespace EvtaRix.Marvin.Desktop.Integration.Helpers {
    /// <summary>
    /// WebView2JavaScriptHelper provides helper methods for passing library defined object parameters of type T from C# code into JavaScript statements.
    /// </summary>
    internal class WebView2JavaScriptHelper : IJavaScriptHelper {
        private readonly IJsonConverter jsonConverter;

        public WebView2JavaScriptHelper(IJsonConverter jsonConverter) {
            this.jsonConverter = jsonConverter ?? throw new ArgumentNullException(nameof(jsonConverter));
        }

        /// <summary>
        /// Converts given <paramref name="object"/> to JavaScript expression string.
        /// </summary>
        /// <remarks>
        /// If <paramref name="object"/> is null then replaces it with "null" and returns.
        /// </remarks>
        public string ConvertToJavaScriptObject<T>(T @object) {
            // Null maps to the JavaScript literal null so optional arguments can be left out.
            return @object == null ? "null" : CreateJavaScriptObject(@object);
        }

        /// <summary>
        /// Returns a JavaScript expression string that calls the chrome.webview.postMessage function which posts a WebMessageReceived event into C# runtime.
        /// </summary>
        /// <remarks>
        /// The error message is posted inside JSON format.
        /// </remarks>
        /// <param name="exceptionVariableName">JavaScript variable name that contains the exception</param>
        /// <exception cref="ArgumentException">Raised if <paramref name="exceptionVariableName"/> is empty</exception>
        public string PostJavaScriptException(string exceptionVariableName) {
            if (String.IsNullOrWhiteSpace(exceptionVariableName)) {
                throw new ArgumentException("'exceptionVariableName' cannot be null or whitespace.", nameof(exceptionVariableName));
            }
            // The error is converted with toString so non-Error values still produce a message
            // string.
            return "chrome.webview.postMessage({\"errorMessage\":" + exceptionVariableName + ".toString()});";
        }

        /// <summary>
        /// Returns a JavaScript expression string that calls the chrome.webview.postMessage function which posts a WebMessageReceived event into C# runtime.
        /// </summary>
        /// <param name="variableName">JavaScript variable name that contains the object</param>
        public string PostJavaScriptObject(string variableName) {
            if (String.IsNullOrWhiteSpace(variableName)) {
                throw new ArgumentException("'variableName' cannot be null or whitespace.", nameof(variableName));
            }
            // The variable is passed as is; the host receives it as JSON through WebMessageAsJson.
            return "chrome.webview.postMessage(" + variableName + ");";
        }

        /// <summary>
        /// Converts <paramref name="object"/> into JSON string and returns a <c>JSON.parse</c> JavaScript expression.
        /// </summary>
        /// <exception cref="Exception">Raised if <paramref name="object"/> is not JSON serializable.</exception>
        private string CreateJavaScriptObject<T>(T @object) {
            // The JSON is encoded a second time into a string literal and parsed in the page, so
            // property names and escaping follow the converter's settings, not JavaScript syntax.
            var inputJson = jsonConverter.Serialize(@object);
            // For example, {"a":1} becomes JSON.parse("{\"a\":1}").
            return "JSON.parse(" + Newtonsoft.Json.JsonConvert.SerializeObject(inputJson) + ")";
        }
    }
}
