/*
 * Signals that a value could not be turned into the type a setter expects, keeping the underlying
 * failure as the inner exception.
 */
using System;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    public class ConversionException : Exception
    {
        public ConversionException() { }
        public ConversionException(string message) : base(message) { }
        public ConversionException(string message, Exception innerException) : base(message, innerException) { }
    }
}
