using System;

namespace EvtaRix.Marvin.Desktop.Api.Exceptions
{
    /// <summary>
    /// Represents an image export error.
    /// </summary>
    public class ImageExportException : Exception
    {
        /// <summary>
        /// Takes a message and an inner exception, so the failing cause travels with the error.
        /// </summary>
        public ImageExportException(string message, Exception innerException) : base(message, innerException)
        {
                
        }
    }
}
