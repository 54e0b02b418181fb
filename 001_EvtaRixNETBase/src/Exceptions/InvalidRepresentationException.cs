/*
 * Base for invalid representation errors. A descriptor's Type and Name, or an explicit pair, are
 * formatted into one fixed sentence.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Chemistry.Data;
    using EvtaRix.NET.Base.ExtensionMethods;

    [Serializable]
    public class InvalidRepresentationException : EvtaRixDotNetException
    {
        public InvalidRepresentationException()
        {
        }

        public InvalidRepresentationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// CheckNull runs on the descriptor before Type is read. Name is then read from the same
        /// descriptor.
        /// </summary>
        public InvalidRepresentationException(IMoleculeRepresentationDescriptor representation)
            : this(representation.CheckNull("representation").Type, representation.Name)
        {
        }

        /// <summary>
        /// For example, typeof(string) and "x" give "Invalid molecule representation. Type:
        /// System.String; Name: x.".
        /// </summary>
        public InvalidRepresentationException(Type type, string name)
            : base(string.Format("Invalid molecule representation. Type: {0}; Name: {1}.", type, name))
        {
        }
    }
}
