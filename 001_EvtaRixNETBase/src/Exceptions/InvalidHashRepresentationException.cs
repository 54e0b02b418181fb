/*
 * Marks an invalid hash representation. Every constructor defers to
 * InvalidRepresentationException, so a descriptor yields the type-and-name message.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Chemistry.Data;

    [Serializable]
    public class InvalidHashRepresentationException : InvalidRepresentationException
    {
        /// <summary>
        /// Ends up with the root EvtaRixDotNetException default resource text.
        /// </summary>
        public InvalidHashRepresentationException()
        {
        }

        public InvalidHashRepresentationException(string message)
            : base(message)
        {
        }

        public InvalidHashRepresentationException(IMoleculeRepresentationDescriptor representation) : base(representation)
        {
        }
    }
}
