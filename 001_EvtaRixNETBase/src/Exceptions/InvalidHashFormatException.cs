/*
 * Reports an unsupported hash format. The enum overload formats the value's name into the same
 * message as the string overload.
 */
using EvtaRix.NET.Base.Cryptography;

namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    [Serializable]
    public class InvalidHashFormatException : EvtaRixDotNetException
    {
        public InvalidHashFormatException()
            : base("Invalid hash format.")
        {
        }

        /// <summary>
        /// Enum ToString gives the member name, or the number for an undefined value.
        /// </summary>
        public InvalidHashFormatException(HashFormat hashFormat) : this(hashFormat.ToString())
        {
        }

        public InvalidHashFormatException(string hashFormat)
            : base(string.Format("Invalid hash format: {0}.", hashFormat))
        {
        }
    }
}
