/*
 * Abstract base whose constructors are protected, so only subclasses can create instances. Each
 * constructor forwards to the matching EvtaRixDotNetException constructor.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    [Serializable]
    public abstract class RepresentationException : EvtaRixDotNetException
    {
        protected RepresentationException()
        {
        }

        protected RepresentationException(Exception exception)
            : base(exception)
        {
        }

        protected RepresentationException(string message)
            : base(message)
        {
        }

        protected RepresentationException(string message, Exception exception)
            : base(message, exception)
        {
        }
    }
}
