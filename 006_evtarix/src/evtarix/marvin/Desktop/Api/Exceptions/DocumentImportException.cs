using System;

namespace EvtaRix.Marvin.Desktop.Api.Exceptions
{
    /// <summary>
    /// Represents a document import error.
    /// </summary>
    public class DocumentImportException : Exception
    {
        /// <summary>
        /// Wraps the underlying failure as innerException, so the original cause is kept.
        /// </summary>
        public DocumentImportException(string message, Exception innerException) : base(message, innerException)
        {
                
        }
    }
}
