using System;
using System.Reflection;
using EvtaRix.Marvin.Desktop.Core;
using Newtonsoft.Json.Linq;
using log4net;


namespace EvtaRix.Marvin.Desktop.Integration {
    /// <summary>
    /// ScriptResultConverter provides functions for converting IScriptResult to a specific object.
    /// </summary>
    internal class ScriptResultConverter : IScriptResultConverter {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Converts <paramref name="scriptResult"/> to object of type <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">Object type to be returned</typeparam>
        /// <remarks>
        /// Conversion of type <typeparamref name="T"/> requires a valid property JSON serialization attribute annotation.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Raised if <paramref name="scriptResult"/> is null</exception>
        /// <exception cref="Exception">Raised if <paramref name="scriptResult"/> can not be converted to <typeparamref name="T"/> type</exception>
        public T ConvertToObject<T>(IScriptResult scriptResult) {
            // Null input is a caller error and is reported separately from conversion failures.
            if (scriptResult == null) {
                throw new ArgumentNullException("scriptResult");
            }

            // A script that raised an exception is rejected before any parsing is tried.
            if (scriptResult.Exception != null) {
                throw new ArgumentException(
                    String.Format("Conversion failed. JavaScript execution raised an exception: {0}", scriptResult.Exception));
            }

            // A null Result reaches JObject.Parse as null and fails there, landing in the catch
            // with the same message as malformed JSON.
            try {
                return JObject.Parse(scriptResult.Result?.ToString()).ToObject<T>();
            }
            catch (Exception e) {
                // The parse error is only logged at debug level and is not attached to the thrown
                // exception.
                log.Debug(e.Message, e);
                throw new ArgumentException("Result of JavaScript execution is null or not JSON serializable.");
            }
        }
    }
}
