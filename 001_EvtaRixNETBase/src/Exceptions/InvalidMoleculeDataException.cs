/*
 * Signals invalid molecule data, with either the default root message or the caller's message.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    [Serializable]
    public class InvalidMoleculeDataException : EvtaRixDotNetException
    {
        public InvalidMoleculeDataException() : base()
        {
        }

        public InvalidMoleculeDataException(string message) : base(message)
        {
        }
    }
}
