/*
 * A serializable, molecule-specific RepresentationException whose four constructors pass their
 * arguments unchanged to the matching base constructors.
 */
using System;

namespace EvtaRix.NET.Base.Exceptions
{
    [Serializable]
    public class MoleculeRepresentationException : RepresentationException
    {
        public MoleculeRepresentationException()
            : base() { }

        /// <summary>
        /// Wrapping only a cause leaves the message null, as in the base constructor.
        /// </summary>
        public MoleculeRepresentationException(Exception exception)
            : base(exception) { }

        public MoleculeRepresentationException(string message)
            : base(message) { }

        public MoleculeRepresentationException(string message, Exception exception)
            : base(message, exception) { }
    }
}
