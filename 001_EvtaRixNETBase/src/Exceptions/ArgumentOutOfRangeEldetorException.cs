/*
 * Raised for an out-of-range argument. The parameter name fills the
 * Exceptions.ArgumentOutOfRangeException resource template.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Resources;

    [Serializable]
    public class ArgumentOutOfRangeEldetorException : EvtaRixDotNetException
    {
        public ArgumentOutOfRangeEldetorException(string parameterName)
            : base(string.Format(Exceptions.ArgumentOutOfRangeException, parameterName))
        {
        }

        /// <summary>
        /// The extra message follows the filled template on its own line, after a CRLF.
        /// </summary>
        public ArgumentOutOfRangeEldetorException(string parameterName, string message)
            : base(string.Format("{0}\r\n{1}", string.Format(Exceptions.ArgumentOutOfRangeException, parameterName), message))
        {
        }
    }
}
