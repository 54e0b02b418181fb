/*
 * Signals that source properties could not be applied to destination setters, keeping the cause as
 * inner exception.
 */
using System;

namespace EvtaRix.Marvin.Desktop.Service.Mappers
{
    public class MappingException : Exception
    {
        public MappingException(string message) : base(message) { }
        public MappingException(string message, Exception innerException) : base(message, innerException) { }
    }
}
