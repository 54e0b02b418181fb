using System;

namespace EvtaRix.Marvin.Desktop.Core {
    /// <summary>
    /// MarvinEditorInitializationException indicates that definitive error occurred during MarvinEditorControl construction,
    /// while loading the editor or initializing the IMarvinApi interface. 
    /// </summary>
    public class MarvinEditorInitializationException : Exception {
        /// <summary>
        /// Thrown when the control cannot be built, the editor fails to load, or the API fails to
        /// initialize.
        /// </summary>
        public MarvinEditorInitializationException(string message) : base(message) {
        }

        public MarvinEditorInitializationException(string message, Exception innerException) : base(message,
            innerException) {
        }
    }
}
