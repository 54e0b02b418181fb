/*
 * Signals a template failure; its only constructor requires a message and an inner exception.
 */
using System;

namespace EvtaRix.Marvin.Desktop.Api.Exceptions
{
    /// <summary>
    /// Represents a template error.
    /// </summary>
    public class MarvinTemplateException : Exception
    {
        public MarvinTemplateException(string message, Exception innerException) : base(message, innerException)
        {
                
        }
    }
}
