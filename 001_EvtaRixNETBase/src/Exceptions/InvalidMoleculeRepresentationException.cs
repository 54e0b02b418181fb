/*
 * Marks an invalid molecule representation. Every constructor forwards to
 * InvalidRepresentationException, which builds the type-and-name message from a descriptor.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Chemistry.Data;

    [Serializable]
    public class InvalidMoleculeRepresentationException : InvalidRepresentationException
    {
        public InvalidMoleculeRepresentationException()
        {
        }

        public InvalidMoleculeRepresentationException(string message)
            : base(message)
        {
        }

        public InvalidMoleculeRepresentationException(IMoleculeRepresentationDescriptor representation) : base(representation)
        {
        }
    }
}
