/*
 * A serializable base exception for representation errors, whose constructors hand message and
 * cause straight to System.Exception.
 */
using System;

namespace EvtaRix.NET.Base.Exceptions
{
    [Serializable]
    public class RepresentationException : Exception
    {
        public RepresentationException()
            : base() { }

        /// <summary>
        /// Passing a null message keeps the wrapped exception as InnerException while Exception
        /// falls back to its default message text.
        /// </summary>
        public RepresentationException(Exception exception)
            : base(null, exception) { }

        public RepresentationException(string message)
            : base(message) { }

        public RepresentationException(string message, Exception exception)
            : base(message, exception) { }
    }
}
