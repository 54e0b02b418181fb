using System;

namespace EvtaRix.Marvin.Desktop.Api.Exceptions
{
    /// <summary>
    /// An error occurred while applying settings.
    /// </summary>
    
    public class MarvinSettingsException : Exception
    {
        /// <summary>
        /// Like the other API exceptions, it always needs a message and an inner exception.
        /// </summary>
        public MarvinSettingsException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
