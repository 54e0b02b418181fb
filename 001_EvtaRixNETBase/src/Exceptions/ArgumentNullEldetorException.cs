/*
 * Raised for a null argument. It builds its message from the resource template
 * Exceptions.NullParameter when a parameter name is given, and falls back to the generic
 * Exceptions.ArgumentNullException text otherwise.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Resources;

    [Serializable]
    public class ArgumentNullEldetorException : EvtaRixDotNetException
    {
        public ArgumentNullEldetorException()
            : base(Exceptions.ArgumentNullException)
        {
        }

        /// <summary>
        /// A null or empty name gives the generic text instead of a template with a blank name.
        /// </summary>
        public ArgumentNullEldetorException(string parameterName)
            : base(!string.IsNullOrEmpty(parameterName) ? string.Format(Exceptions.NullParameter, parameterName) : Exceptions.ArgumentNullException)
        {
        }

        /// <summary>
        /// With a name, the message is the filled template, a CRLF, then the extra message. Without
        /// a name, only the extra message is used, or the generic text when both are empty.
        /// </summary>
        public ArgumentNullEldetorException(string parameterName, string message)
            : base(!string.IsNullOrEmpty(parameterName) ? string.Format("{0}\r\n{1}", string.Format(Exceptions.NullParameter, parameterName), message) : !string.IsNullOrEmpty(message) ? message : Exceptions.ArgumentNullException)
        {
        }

        /// <summary>
        /// The arguments fill message only when parameterName is non-empty. Without a name, message
        /// is used raw, with its placeholders left in.
        /// </summary>
        public ArgumentNullEldetorException(string parameterName, string message, params object[] messageArguments)
            : base(!string.IsNullOrEmpty(parameterName) ? string.Format("{0}\r\n{1}", string.Format(Exceptions.NullParameter, parameterName), string.Format(message, messageArguments)) : !string.IsNullOrEmpty(message) ? message : Exceptions.ArgumentNullException)
        {
        }

        public ArgumentNullEldetorException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
