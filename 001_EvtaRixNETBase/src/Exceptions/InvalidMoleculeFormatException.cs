/*
 * Reports an unsupported molecule format. The MoleculeFormat overload turns the value into text
 * and chains to the string overload.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    [Serializable]
    public class InvalidMoleculeFormatException : EvtaRixDotNetException
    {
        public InvalidMoleculeFormatException()
            : base("Invalid molecule format.")
        {
        }

        /// <summary>
        /// For example, a member named Sdf would give "Invalid molecule format: Sdf.".
        /// </summary>
        public InvalidMoleculeFormatException(MoleculeFormat moleculeFormat) : this(moleculeFormat.ToString())
        {
        }

        public InvalidMoleculeFormatException(string moleculeFormat)
            : base(string.Format("Invalid molecule format: {0}.", moleculeFormat))
        {
        }
    }
}
