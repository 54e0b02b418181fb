using System;

namespace EvtaRix.Marvin.Desktop.Api.Exceptions
{
    /// <summary>
    /// Represents a document export error.
    /// </summary>
    public class DocumentExportException : Exception
    {
        /// <summary>
        /// Only a message with an inner exception can be passed; there is no constructor taking a
        /// message alone.
        /// </summary>
        public DocumentExportException(string message, Exception innerException) : base(message, innerException)
        {
                
        }
    }
}
