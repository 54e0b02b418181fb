using System;

namespace EvtaRix.Marvin.Desktop.Core {
    /// <summary>
    /// Defines an exception that is thrown when script execution fails.
    /// </summary>
    public class ScriptExecutingException : Exception {
        /// <summary>
        /// Carries only the script error text, with no inner exception.
        /// </summary>
        public ScriptExecutingException(string message) : base(message) { }
    }
}
