/*
 * Raised for an invalid argument. Constructors without a message use the resource text
 * Exceptions.ArgumentException, and constructors given a message pass it through unchanged.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Resources;

    [Serializable]
    public class ArgumentEldetorException : EvtaRixDotNetException
    {
        public ArgumentEldetorException()
            : base(Exceptions.ArgumentException)
        {
        }

        public ArgumentEldetorException(string message)
            : base(message)
        {
        }

        public ArgumentEldetorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Keeps the generic resource text while still carrying the underlying cause.
        /// </summary>
        public ArgumentEldetorException(Exception innerException)
            : base(Exceptions.ArgumentException, innerException)
        {
        }
    }
}
