/*
 * Root of the library's exceptions, deriving from ApplicationException. When no message is
 * supplied, the Exceptions.EvtaRixDotNetException resource text is used.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Resources;

    [Serializable]
    public class EvtaRixDotNetException : ApplicationException
    {
        public EvtaRixDotNetException()
            : base(Exceptions.EvtaRixDotNetException)
        {
        }

        public EvtaRixDotNetException(Exception exception)
            : base(Exceptions.EvtaRixDotNetException, exception)
        {
        }

        /// <summary>
        /// A single string binds here rather than to the params overload, so braces in a plain
        /// message are left as they are.
        /// </summary>
        public EvtaRixDotNetException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The message is a composite format string. For example, ("Bad {0}", "id") gives "Bad id".
        /// Too few arguments for its placeholders throws FormatException while the exception is
        /// being built.
        /// </summary>
        public EvtaRixDotNetException(string message, params object[] messageArguments)
            : base(string.Format(message, messageArguments))
        {
        }

        public EvtaRixDotNetException(string message, Exception exception, params object[] messageArguments)
            : base(string.Format(message, messageArguments), exception)
        {
        }
    }
}
